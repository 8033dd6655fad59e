namespace QUAVARO
{
    partial class TwoPtManCalRelOpCurr
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgCboRelease = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(337, 49);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(90, 23);
            this.btnContinue.TabIndex = 2;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // dtgCboRelease
            // 
            this.dtgCboRelease.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgCboRelease.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgCboRelease.AllowDrop = true;
            this.dtgCboRelease.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgCboRelease.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgCboRelease.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgCboRelease.CaptionLabel = "Release analog output current hold?";
            this.dtgCboRelease.CaptionUnit = null;
            this.dtgCboRelease.ComboWidth = 442;
            this.dtgCboRelease.CycleTimeCombo = 0;
            this.dtgCboRelease.DataSource = null;
            this.dtgCboRelease.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgCboRelease.DropDownHeight = 30;
            this.dtgCboRelease.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgCboRelease.DropDownWidth = 35;
            this.dtgCboRelease.Editable = true;
            this.dtgCboRelease.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgCboRelease.FormatInfo = null;
            this.dtgCboRelease.FormattingEnabled = true;
            this.dtgCboRelease.IntegralHeight = false;
            this.dtgCboRelease.ItemHeight = 13;
            this.dtgCboRelease.LabelTextId = "";
            this.dtgCboRelease.LeftCombo = 320;
            this.dtgCboRelease.LeftLabel = 0;
            this.dtgCboRelease.LeftUnit = 768;
            this.dtgCboRelease.Location = new System.Drawing.Point(8, 19);
            this.dtgCboRelease.MaxDropDownItems = 8;
            this.dtgCboRelease.MaxLength = 0;
            this.dtgCboRelease.Name = "dtgCboRelease";
            this.dtgCboRelease.ObjectNameCombo = "HoldAnalogOp";
            this.dtgCboRelease.ObjectNameUnit = "";
            this.dtgCboRelease.RegisterStatusCombo = false;
            this.dtgCboRelease.RegisterStatusUnit = false;
            this.dtgCboRelease.SelectedIndex = -1;
            this.dtgCboRelease.SelectedItem = null;
            this.dtgCboRelease.SelectedValue = null;
            this.dtgCboRelease.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgCboRelease.ShowIcon = false;
            this.dtgCboRelease.Size = new System.Drawing.Size(775, 21);
            this.dtgCboRelease.Sorted = false;
            this.dtgCboRelease.SuppressResize = true;
            this.dtgCboRelease.TabIndex = 0;
            this.dtgCboRelease.ToolTipIcon = null;
            this.dtgCboRelease.ToolTipText = "";
            this.dtgCboRelease.UnitTextId = "";
            this.dtgCboRelease.VisibleLabel = true;
            this.dtgCboRelease.VisibleUnit = true;
            this.dtgCboRelease.WidthLabel = 290;
            this.dtgCboRelease.WidthUnit = 5;
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.dtgCboRelease);
            this.grpTwoPtManualCal.Controls.Add(this.btnContinue);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(451, 87);
            this.grpTwoPtManualCal.TabIndex = 54;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // TwoPtManCalRelOpCurr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalRelOpCurr";
            this.Size = new System.Drawing.Size(491, 127);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgCboRelease;
        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
    }
}
