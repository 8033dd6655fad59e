/*
 * Shows a calibration message with an OK button inside a group box. ApplyResources replaces each
 * designer resource key with its localized text. OK raises OnShowGUI with
 * "DTM_PERFORM_AUTO_BUFF_CAL" so the host can switch to the next step.
 */
using System;
using System.Windows.Forms;

namespace QUAVARO
{
    public sealed partial class AutoBuffCalNoSecSeq : UserControl
    {
        #region Constructor
        public AutoBuffCalNoSecSeq()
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
                // Each Text holds the designer's resource key at this point, so a second call
                // would pass the translated text to LoadResString instead of the key.
                grpAutoBufferCal.Text = objAlwaysView.LoadResString(grpAutoBufferCal.Text);
                btnNoSecSeqOk.Text = objAlwaysView.LoadResString(btnNoSecSeqOk.Text);
                lblNoSecondSeqMsg1.Text = objAlwaysView.LoadResString(lblNoSecondSeqMsg1.Text);
                lblNoSecondSeqMsg2.Text = objAlwaysView.LoadResString(lblNoSecondSeqMsg2.Text);
            }
        }     
        #endregion
        #region Application Event
        private void button1_Click(object sender, EventArgs e)
        {
            // With no subscriber the click does nothing.
            if (OnShowGUI != null)
            {
                OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
            }
        }
        #endregion

    }
}
