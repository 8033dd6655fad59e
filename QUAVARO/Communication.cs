using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    public sealed partial class Communication : UserControl, IView
    {
        #region Class Variable

        private IAlwaysView objAlwaysView;
        private DTGSVItems dtgItems;
        bool blnFdtLocked = false;
        private string strComponentName = "Parameterize - Communication";

        #endregion

        #region Constructor

        public Communication()
        {
            InitializeComponent();
        }

        #endregion

        #region IView Interface Methods

        /// <summary>
        /// This function Destroys all of a view's resources. The host should destroy
        /// its opened views in the reverse order of their opened time
        /// </summary>
        /// 
        /// <returns> ViewResult.Success if the operation was successful, 
        /// or ViewResult.Fail if the operation failed
        /// </returns> 
        ViewResult IView.Destroy()
        {
            // Nothing is released here; the container of components is freed in Dispose instead.
            return ViewResult.Success;
        }

        /// <summary>
        /// This function hides the view.
        /// </summary>
        /// 
        /// <returns> ViewResult.Success if the operation was successful, 
        /// or ViewResult.Fail if the operation failed.
        /// </returns> 
        ViewResult IView.Hide()
        {
            return ViewResult.Success;
        }

        /// <summary>
        /// This function notifies the data server when the variable that is bound by the notification value is changed.
        /// </summary>
        /// 
        /// <param name="lAppletItemHandle">A server item handle.</param>
        /// <param name="bShadowValue">The type of the data sent in the extra data parameter.</param>
        /// <param name="lStateInfo">The type of the state information is required by the data server.</param>
        /// <param name="lUserlong">The value of the data to be stored.</param>
        /// 
        /// <returns> ViewResult.Success if the operation was successful, 
        /// or ViewResult.Fail if the operation failed.
        /// </returns> 
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
            int lStateInfo, int lUserlong)
        {
            // Changes are acknowledged without refreshing any control on this page.
            return ViewResult.Success;
        }

        /// <summary>
        /// 'This function Sets the view handle by which the view is associated with 
        /// the data server. 
        /// It will also return the pointer to an applet item manager.
        /// </summary>
        /// 
        /// <param name="lViewHandle">The view handle.</param>
        /// <param name="clsAppletItemManager">
        /// The IAppletItemManager's smart pointer.</param>
        /// 
        /// <returns> ViewResult.Success if the operation was successful, 
        /// or ViewResult.Fail if the operation failed.
        /// </returns> 
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
            IAppletItemManager clsAppletItemManager)
        {
            try
            {
                // Each call replaces the item list, so the view stays tied to the most recent
                // handle and manager the host passed in.
                dtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);

                if (dtgItems == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.Fail;
                }


                return ViewResult.Success;
            }
            catch (NullReferenceException nullReferenceException)
            {
                DebugTrace.LogError(strComponentName,
                       "Exception Occured in Input Output configuration : " +
                       nullReferenceException.Message);
                DebugTrace.LogError(strComponentName, "Stack Trace :" +
                    nullReferenceException.StackTrace);
                return ViewResult.Fail;
            }
        }

        /// <summary>
        /// This function shows a view that is specified by handle with ShowScreen.
        /// </summary>
        /// 
        /// <returns> ViewResult.Success if the operation was successful, 
        /// or ViewResult.Fail if the operation failed.
        /// </returns> 
        ViewResult IView.Show()
        {
            // The host gets success at once because the controls are already created and laid out
            // in the constructor.
            return ViewResult.Success;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The container exists only when the designer added components to it, so it is checked
            // before it is disposed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Method
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // With a null view nothing changes, and every caption keeps the resource key the
            // designer assigned, such as "DTM_PARA_HART_TAG", rather than localized text.
            if (objAlwaysView != null)
            {
                // Each caption key here matches the LabelTextId set in the designer, so a renamed
                // key must be changed in both places.
                dtgLabelTextUnit_HARTtag.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_HART_TAG");
                dtgLabelTextUnit_ResponsePreamble.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_RES_PREAMBLE");
                dtgLabelTextUnit_PollAdd.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_POLL_ADD");
                dtgLblCmbUnit_BurstModeCmd.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_BURST_MD_CMD_NO");
                // The designer sets both combo widths to 210, so the narrower 120 applies only
                // after resources have been applied with a non-null view.
                dtgLblCmbUnit_BurstModeCmd.ComboWidth = 120;
                dtgLblCmbUnit_BurstModeStatus.CaptionLabel = objAlwaysView.LoadResString("DTM_PARA_BURST_MD_STATUS");
                dtgLblCmbUnit_BurstModeStatus.ComboWidth = 120;
                grpCommunication.Text = objAlwaysView.LoadResString("DTM_PARA_COMM");
            }
        }

        public void SetAlwaysViewObject(IAlwaysView objAlwysView)
        {
            // This stores the view but does not localize the captions; ApplyResources must still
            // be called for that.
            objAlwaysView = objAlwysView;
        }
        #endregion Method

        #region Feedback

        internal void IsFDTLocked(bool lockControl)
        {
            // This only records the lock state and does not enable or disable any control on this
            // page.
            blnFdtLocked = lockControl;
        }

        #endregion
    }
}
