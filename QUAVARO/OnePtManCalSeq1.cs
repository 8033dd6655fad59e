using System;
using System.Windows.Forms;

namespace QUAVARO
{
    /// <summary>
    /// Page "OnePtCalSeq1": StartPrimValCal shows it when the calibration status read from the
    /// device does not allow a one-point calibration to start. It only tells the user so; OK goes
    /// back to the start page.
    /// </summary>
    public sealed partial class OnePtManCalSeq1 : UserControl
    {
        #region Constructor
        public OnePtManCalSeq1()
        {
            InitializeComponent();
        }
        #endregion
        #region AppLevelEvent
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion
        #region Public Methods
        /// <summary>
        /// The texts are looked up by their resource ids, so the page reads the same however
        /// often it is shown.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpOnePtManualCal.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL");
                btnOk.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_OK_BUTT");
                lblNotStartedMsg.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1");
                lblPressOkMsg.Text = objAlwaysView.LoadResString("DTM_CAL_PRESS_OK_MSG");
            }
        }
        #endregion
        #region Application Event
        /// <summary>
        /// OK returns to "DTM_PV_MANUAL_CAL"; nothing was written to the device on the way here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("DTM_PV_MANUAL_CAL", false));
            }
        }
        #endregion
    }
}
