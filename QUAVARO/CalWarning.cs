using System;
using System.Windows.Forms;

namespace QUAVARO
{
    /// <summary>
    /// The warning the Calibration view shows above the pages that change the calibration of the
    /// device: the measured value and the output current do not follow the process meanwhile.
    /// </summary>
    public sealed partial class CalWarning : UserControl
    {
        #region Constructor
        public CalWarning()
        {
            InitializeComponent();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// The designer text of each control is a resource key and is replaced by its text.
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                grpCalWarning.Text = objAlwaysView.LoadResString(grpCalWarning.Text);
                lblCalWarningMsg.Text = objAlwaysView.LoadResString(lblCalWarningMsg.Text);
            }
        }
        #endregion
    }
}
