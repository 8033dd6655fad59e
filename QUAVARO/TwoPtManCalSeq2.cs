using System;
using System.Windows.Forms;

namespace QUAVARO
{
    /// <summary>
    /// Page "TwoPtCalSeq2" of the two-point manual calibration: asks the user to immerse the
    /// sensor in the first buffer. Continue goes on to the buffer temperature, "TwoPtCalSeq3".
    /// The page writes nothing to the device.
    /// </summary>
    public sealed partial class TwoPtManCalSeq2 : UserControl
    {
        #region Constructor
        public TwoPtManCalSeq2()
        {
            InitializeComponent();
        }
        #endregion
        #region AppLevelEvent
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion
        #region Public Methods
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpTwoPtManualCal.Text = objAlwaysView.LoadResString("DTM_CAL_2_PT_MANUAL_CAL");
                lblImmerseMsg.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_MSG2");
                btnContinue.Text = objAlwaysView.LoadResString("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT");
            }
        }
        #endregion
        #region Application Event
        private void btnContinue_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("TwoPtCalSeq3", false));
            }
        }
        #endregion
    }
}
