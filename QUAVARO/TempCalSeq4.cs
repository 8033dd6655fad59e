using System;
using System.Windows.Forms;

namespace QUAVARO
{
    /// <summary>
    /// Last step of a failed temperature calibration: a message and OK back to the start page.
    /// TempCalSeq2 has already set calibration mode and status back to 0.
    /// </summary>
    public sealed partial class TempCalSeq4 : UserControl
    {
        #region Constructor
        public TempCalSeq4()
        {
            InitializeComponent();
        }
        #endregion
        #region AppLevelEvent
        internal event EventHandler<CalEventArgs> OnShowGUI;
        #endregion
        #region Public Methods
        /// <summary>
        /// The designer text of each control is a resource key and is replaced by its text.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpTemperatureCal.Text = objAlwaysView.LoadResString(grpTemperatureCal.Text);
                btnOk.Text = objAlwaysView.LoadResString(btnOk.Text);
                lblCalFailedMsg.Text = objAlwaysView.LoadResString(lblCalFailedMsg.Text);
                lblPressOkMsg.Text = objAlwaysView.LoadResString(lblPressOkMsg.Text);
            }
        }
        #endregion
        #region Application Event
        /// <summary>
        /// OK returns to the temperature calibration start page.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("DTM_TEMP_CAL", false));
            }
        }
        #endregion
    }
}
