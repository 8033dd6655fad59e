/*
 * Hosts the diagnosis configuration page above an OK, Cancel and Apply button bar, as an ActiveX
 * control the frame starts. Init ties the view to the frame: it fetches the always view, which
 * SetAppletItemManagRef, NotifyChanged and the resource methods all read, registers itself and
 * starts the form. A missing callback, a refused registration or a failed start makes Init return
 * false. SetAppletItemManagRef registers the lock item, then registers and builds the page. After
 * that, NotifyChanged passes the lock state on to the page. The buttons write the page's
 * configuration and close the control by the invoke id that Init stores.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace QUAVARO
{
    /// <summary>
    /// The view the frame opens for the DTM menu "Diagnosis": the diagnosis configuration (which
    /// conditions the device reports, the alarm bell) with OK, Cancel and Apply. OK and Apply
    /// write the configuration to the device.
    /// </summary>
    [ProgId("QUAVARO.Diagnosis")]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    public sealed class Diagnosis : UserControl, IDtmActiveXControl, IView, IResource, IContextHelp
    {
        #region Member Variables
        private const string COMPONENT_NAME = "Diagnosis";
        private DTGSVItems svItems;
        private IFDTManagerCallback objFDTManagerRef;
        private IAlwaysView objAlwaysView;
        private IAppletItemManager objAppManager;
        private string strInvokeID;
        private DiagnosisConfiguration diagnosisConfiguration1;
        private DTGButtonControl dtgButtonControl1;
        #endregion

        /// <summary>
        /// Class constructor.
        /// </summary>
        public Diagnosis()
        {
            // The button bar is added after the page because WinForms docks the last-added control
            // first. The bar therefore takes the bottom 33 pixels and the Fill page gets only the
            // space above it; swapping the two Add calls would let the page cover the bar.
            diagnosisConfiguration1 = new DiagnosisConfiguration();
            diagnosisConfiguration1.Dock = DockStyle.Fill;
            dtgButtonControl1 = new DTGButtonControl();
            dtgButtonControl1.Dock = DockStyle.Bottom;
            dtgButtonControl1.Height = 33;
            // Only three buttons are used: Button1 is OK, Button2 Cancel and Button3 Apply,
            // matching the handlers wired below.
            dtgButtonControl1.ShowButton4 = false;
            dtgButtonControl1.Button1Click += new EventHandler(dtgButtonControl1_OkButtonClick);
            dtgButtonControl1.Button2Click += new EventHandler(dtgButtonControl1_CancelButtonClick);
            dtgButtonControl1.Button3Click += new EventHandler(dtgButtonControl1_ApplyButtonClick);
            Controls.Add(diagnosisConfiguration1);
            Controls.Add(dtgButtonControl1);
            Size = new Size(579, 600);
        }

        #region Implementation of IDtmActiveXControl

        bool IDtmActiveXControl.Init(string invokeId, string functionCall, IDtm dtm)
        {
            objFDTManagerRef = dtm as IFDTManagerCallback;
            if (objFDTManagerRef == null)
                return false;
            // Set before the registration below, because SetAppletItemManagRef reads it for the
            // button texts and NotifyChanged reads it for the culture.
            objAlwaysView = (IAlwaysView)objFDTManagerRef.FetchStartAlwaysView();
            IView objIView = this;
            if (!objFDTManagerRef.InvokeSVAppletRegisterView(ref objIView, invokeId, functionCall))
            {
                DebugTrace.LogError(COMPONENT_NAME, "Returning since not registered.");
                return false;
            }
            objAppManager = objFDTManagerRef.FetchAppletItemmanager();
            // The page needs the view and the frame before it is registered: it reads the culture
            // when it gets its items, and writes through the frame.
            diagnosisConfiguration1.SetAlwaysView = objAlwaysView;
            diagnosisConfiguration1.SetFDTCallBackObject(objFDTManagerRef);
            // The returned code is cast to GeneralCodes, and any code other than Success fails
            // Init.
            if ((GeneralCodes)objAppManager.fncStartFormbyRef(ref objIView, "QUAVARO.Diagnosis") != GeneralCodes.Success)
                return false;
            // Stored only after every step has succeeded; the OK and Cancel handlers close the
            // control by it.
            strInvokeID = invokeId;
            return true;
        }

        bool IDtmActiveXControl.PrepareToRelease()
        {
            ((IView)diagnosisConfiguration1).Destroy();
            return true;
        }

        #endregion

        #region Implementation of IView

        ViewResult IView.Destroy()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.VIEW_OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// A lock by the frame makes the configuration read-only.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // svItems exists only after SetAppletItemManagRef. An unknown handle or any other item
            // leaves the page unchanged. The stored value is converted to bool with the frame's
            // culture.
            DTGSVItem objSVItem = svItems.GetItemByHandle(lAppletItemHandle);
            if (objSVItem != null && objSVItem.ItemName == "&&private_Fdt&&Locked")
                diagnosisConfiguration1.ApplyUserAccess(Convert.ToBoolean(svItems.GetItemCurrentValue(objSVItem.ItemName), objAlwaysView.CurrentFrameCulture));
            return ViewResult.VIEW_OK;
        }

        /// <summary>
        /// Registers the page, which registers its tree, and builds the tree from the
        /// configuration file.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            // Register returns null on failure; that is only logged, and the page is still
            // registered and built.
            if (svItems.Register(DataTypeId.Boolean, "&&private_Fdt&&Locked", false, DTGSVItemType.DTGApplicationData) == null)
                DebugTrace.LogError(COMPONENT_NAME, "Failed to Register the Private Applet Item FDT LOCKED");
            clsAppletItemManager.fncRegisterView(diagnosisConfiguration1);
            diagnosisConfiguration1.InitializeConfig();
            dtgButtonControl1.Button1Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_OK");
            dtgButtonControl1.Button2Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_CANCEL");
            dtgButtonControl1.Button3Text = objAlwaysView.LoadResString("DTGBUTTONCONTROL_APPLY");
            return ViewResult.VIEW_OK;
        }

        #endregion

        #region Implementation of IResource

        string IResource.GetTextFromResource(string ResourceId)
        {
            // Each resource lookup is handed to the always view, which must also implement
            // IResource; these calls need Init to have set objAlwaysView first.
            return ((IResource)objAlwaysView).GetTextFromResource(ResourceId);
        }

        Image IResource.GetImageFromResource(string ResourceId)
        {
            return ((IResource)objAlwaysView).GetImageFromResource(ResourceId);
        }

        Icon IResource.GetIconFromResource(string ResourceId)
        {
            return ((IResource)objAlwaysView).GetIconFromResource(ResourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        void IResource.NextClickedinEasySetup(ref int NextControlIndex, ref bool IsLastControl, ref bool IsError)
        {
        }

        void IResource.PerformAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            // Audit events go to the frame through the callback kept by Init.
            objFDTManagerRef.ProcessAuditTrailVariableEvent(ParameterName, ChangedFrom, ChangedTo);
        }

        void IResource.UpdateParameterDataState(string ObjectName, DataState ParameterState)
        {
        }

        #endregion

        #region Implementation of IContextHelp

        int IContextHelp.ContextHelpID
        {
            // The view has no help id of its own and returns the page's.
            get { return ((IContextHelp)diagnosisConfiguration1).ContextHelpID; }
        }

        #endregion

        #region Button Clicks

        private void dtgButtonControl1_OkButtonClick(object sender, EventArgs e)
        {
            // OK writes and then closes, Apply only writes and leaves the view open, and Cancel
            // closes without writing.
            diagnosisConfiguration1.WriteConfiguration();
            svItems.CloseActivex(strInvokeID);
        }

        private void dtgButtonControl1_CancelButtonClick(object sender, EventArgs e)
        {
            svItems.CloseActivex(strInvokeID);
        }

        private void dtgButtonControl1_ApplyButtonClick(object sender, EventArgs e)
        {
            diagnosisConfiguration1.WriteConfiguration();
        }

        #endregion
    }
}
