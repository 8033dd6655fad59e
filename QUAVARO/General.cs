using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    /// <summary>
    /// The General page of Parameterize: the general settings, that is the software write
    /// protection the user switches on or off and the hardware write protection the device reports.
    /// </summary>
    public sealed partial class General : UserControl, IView
    {
        #region Class Variable

        private IAlwaysView objAlwaysView;
        private DTGSVItems dtgItems;
        private string strComponentName = "Parameterize - General";

        #endregion

        #region Constructor

        public General()
        {
            InitializeComponent();
        }

        #endregion

        #region IView Interface Methods

        /// <summary>
        /// This function Destroys all of a view's resources.
        /// </summary>
        /// <returns> ViewResult.Success</returns> 
        ViewResult IView.Destroy()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// This function hides the view.
        /// </summary>
        /// <returns> ViewResult.Success</returns> 
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Changes of the write protection items need no action here; the bound controls show them.
        /// </summary>
        /// <returns> ViewResult.Success</returns> 
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// Sets the view handle and the applet item manager, and registers the two write
        /// protection items that GetLockState reads.
        /// </summary>
        /// <param name="lViewHandle">The view handle.</param>
        /// <param name="clsAppletItemManager">The applet item manager.</param>
        /// <returns> ViewResult.Success if the operation was successful, 
        /// or ViewResult.Fail if the operation failed.
        /// </returns> 
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            try
            {
                dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (dtgItems.Register(DataTypeId.svdtLong, "swWriteProtection", false, DTGSVItemType.SVItemEvents) == null)
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_SW_WRITE_PROTECTION");
                if (dtgItems.Register(DataTypeId.svdtLong, "hwWriteProtection", false, DTGSVItemType.SVItemEvents) == null)
                    DebugTrace.LogError(strComponentName, "Failed to Register SVD_HW_WRITE_PROTECTION");

                return ViewResult.Success;
            }
            catch (NullReferenceException nullReferenceException)
            {
                DebugTrace.LogError(strComponentName,
                       "Exception Occured in General settings : " +
                       nullReferenceException.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" +
                    nullReferenceException.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// This function shows the view.
        /// </summary>
        /// <returns> ViewResult.Success</returns> 
        ViewResult IView.Show()
        {
            return ViewResult.Success;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Method
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpGeneral.Text = objAlwaysView.LoadResString("DTM_GENERALSETTINGS");
                dtgLblCmbUnit_SwWriteProtection.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_SW_WRITE_PROTECTION");
                dtgLblCmbUnit_HwWriteProtection.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_HW_WRITE_PROTECTION");
            }
        }

        public void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            objAlwaysView = objAlwysView;
        }

        /// <summary>
        /// Returns true when the software or the hardware write protection is on (value 1), as
        /// set in the DTM; Parameterize then writes the parameters before the protection.
        /// </summary>
        internal bool GetLockState()
        {
            int intSwLock = Convert.ToInt32(dtgItems.GetItemCurrentValue("swWriteProtection"), objAlwaysView.CurrentFrameCulture.NumberFormat);
            int intHwLock = Convert.ToInt32(dtgItems.GetItemCurrentValue("hwWriteProtection"), objAlwaysView.CurrentFrameCulture.NumberFormat);
            return (1 == intSwLock) || (1 == intHwLock);
        }

        /// <summary>
        /// Switches the software write protection off in the DTM; the next download writes it.
        /// </summary>
        internal void MakeProtectionOff()
        {
            dtgItems.PutItemValue("swWriteProtection", 0);
        }
        #endregion Method

        #region Feedback

        /// <summary>
        /// While the frame is locked the software write protection cannot be switched.
        /// </summary>
        internal void IsFDTLocked(bool lockControl)
        {
            dtgLblCmbUnit_SwWriteProtection.Editable = !lockControl;
        }

        #endregion
    }
}
