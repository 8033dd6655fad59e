using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// First version: the members the Calibration view calls.
    /// </summary>
    public sealed class TwoPtManCalSeq8 : UserControl, IView
    {
        internal event EventHandler<CalEventArgs> OnShowGUI;
        internal IAlwaysView SetAlwaysView { set { } }
        internal IResource SetParent { set { } }
        public void ApplyResources(IAlwaysView objAlwaysView) { }
        public ViewResult Destroy() { return ViewResult.Success; }
        public ViewResult Hide() { return ViewResult.Success; }
        public ViewResult Show() { return ViewResult.Success; }
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.Success; }
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager) { return ViewResult.Success; }
    }
}
