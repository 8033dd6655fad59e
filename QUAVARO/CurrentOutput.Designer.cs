namespace QUAVARO
{
    sealed partial class CurrentOutput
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
            this.components = new System.ComponentModel.Container();
            this.grpBalancePoints = new System.Windows.Forms.GroupBox();
            this.btnTrim = new System.Windows.Forms.Button();
            this.dtgLblTxtMeasuredCurr = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.txtMeasCurrent = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.rbtAdjustment20mA = new System.Windows.Forms.RadioButton();
            this.rbtAdjustment4mA = new System.Windows.Forms.RadioButton();
            this.rbtStandardMode = new System.Windows.Forms.RadioButton();
            this.grpMeasuredCurrent = new System.Windows.Forms.GroupBox();
            this.dtgLblTxtCurrOutput = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.ttpControl = new System.Windows.Forms.ToolTip(this.components);
            this.grpBalancePoints.SuspendLayout();
            this.grpMeasuredCurrent.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBalancePoints
            // 
            this.grpBalancePoints.BackColor = System.Drawing.Color.Transparent;
            this.grpBalancePoints.Controls.Add(this.btnTrim);
            this.grpBalancePoints.Controls.Add(this.dtgLblTxtMeasuredCurr);
            this.grpBalancePoints.Controls.Add(this.txtMeasCurrent);
            this.grpBalancePoints.Controls.Add(this.rbtAdjustment20mA);
            this.grpBalancePoints.Controls.Add(this.rbtAdjustment4mA);
            this.grpBalancePoints.Controls.Add(this.rbtStandardMode);
            this.grpBalancePoints.Location = new System.Drawing.Point(17, 60);
            this.grpBalancePoints.Name = "grpBalancePoints";
            this.grpBalancePoints.Size = new System.Drawing.Size(354, 120);
            this.grpBalancePoints.TabIndex = 0;
            this.grpBalancePoints.TabStop = false;
            this.grpBalancePoints.Text = "DTM_BALANCEPOINTS";
            // 
            // btnTrim
            // 
            this.btnTrim.Location = new System.Drawing.Point(264, 86);
            this.btnTrim.Name = "btnTrim";
            this.btnTrim.Size = new System.Drawing.Size(75, 23);
            this.btnTrim.TabIndex = 2;
            this.btnTrim.Text = "DTM_CAL_PRFM_TRIM";
            this.btnTrim.UseVisualStyleBackColor = true;
            this.btnTrim.Click += new System.EventHandler(this.btnAdjust2_Click);
            // 
            // dtgLblTxtMeasuredCurr
            // 
            this.dtgLblTxtMeasuredCurr.AcceptsReturn = false;
            this.dtgLblTxtMeasuredCurr.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtMeasuredCurr.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtMeasuredCurr.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtMeasuredCurr.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtMeasuredCurr.AutoSize = true;
            this.dtgLblTxtMeasuredCurr.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtMeasuredCurr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtMeasuredCurr.CaptionLabel = "DTM_MEASUREDCURRENT";
            this.dtgLblTxtMeasuredCurr.CaptionUnit = "mA";
            this.dtgLblTxtMeasuredCurr.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtMeasuredCurr.CycleTimeText = ((short)(0));
            this.dtgLblTxtMeasuredCurr.CycleTimeUnit = ((short)(0));
            this.dtgLblTxtMeasuredCurr.HideSelection = true;
            this.dtgLblTxtMeasuredCurr.LabelTextId = "DTM_CAL_MEASURED_CURR";
            this.dtgLblTxtMeasuredCurr.LeftLabel = 0;
            this.dtgLblTxtMeasuredCurr.LeftText = 155;
            this.dtgLblTxtMeasuredCurr.LeftUnit = 221;
            this.dtgLblTxtMeasuredCurr.Lines = new string[0];
            this.dtgLblTxtMeasuredCurr.Location = new System.Drawing.Point(5, 88);
            this.dtgLblTxtMeasuredCurr.Margin = new System.Windows.Forms.Padding(4);
            this.dtgLblTxtMeasuredCurr.MaxLength = 32767;
            this.dtgLblTxtMeasuredCurr.MaxLimt = "";
            this.dtgLblTxtMeasuredCurr.MinLimt = "";
            this.dtgLblTxtMeasuredCurr.Multiline = false;
            this.dtgLblTxtMeasuredCurr.Name = "dtgLblTxtMeasuredCurr";
            this.dtgLblTxtMeasuredCurr.ObjectNameDispVal = "";
            this.dtgLblTxtMeasuredCurr.ObjectNameText = "trimDacUpperEndpoint";
            this.dtgLblTxtMeasuredCurr.ObjectNameUnit = "mA";
            this.dtgLblTxtMeasuredCurr.PasswordChar = '\0';
            this.dtgLblTxtMeasuredCurr.ReadOnly = false;
            this.dtgLblTxtMeasuredCurr.RegisterStatusText = false;
            this.dtgLblTxtMeasuredCurr.RegisterStatusUnit = false;
            this.dtgLblTxtMeasuredCurr.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtMeasuredCurr.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Condition;
            this.dtgLblTxtMeasuredCurr.SetPrecision = ((short)(2));
            this.dtgLblTxtMeasuredCurr.ShowIcon = true;
            this.dtgLblTxtMeasuredCurr.Size = new System.Drawing.Size(261, 20);
            this.dtgLblTxtMeasuredCurr.SuppressResize = true;
            this.dtgLblTxtMeasuredCurr.TabIndex = 1;
            this.dtgLblTxtMeasuredCurr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtMeasuredCurr.TextWidth = 60;
            this.dtgLblTxtMeasuredCurr.ToolTipIcon = null;
            this.dtgLblTxtMeasuredCurr.ToolTipText = "";
            this.dtgLblTxtMeasuredCurr.UnitTextId = "";
            this.dtgLblTxtMeasuredCurr.UseSystemPasswordChar = false;
            this.dtgLblTxtMeasuredCurr.VisibleLabel = true;
            this.dtgLblTxtMeasuredCurr.VisibleUnit = true;
            this.dtgLblTxtMeasuredCurr.WidthLabel = 125;
            this.dtgLblTxtMeasuredCurr.WidthUnit = 39;
            this.dtgLblTxtMeasuredCurr.WordWrap = true;
            // 
            // txtMeasCurrent
            // 
            this.txtMeasCurrent.AcceptsReturn = false;
            this.txtMeasCurrent.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMeasCurrent.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtMeasCurrent.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtMeasCurrent.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtMeasCurrent.AutoSize = true;
            this.txtMeasCurrent.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtMeasCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtMeasCurrent.CaptionLabel = "DTM_MEASUREDCURRENT";
            this.txtMeasCurrent.CaptionUnit = "mA";
            this.txtMeasCurrent.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtMeasCurrent.CycleTimeText = ((short)(0));
            this.txtMeasCurrent.CycleTimeUnit = ((short)(0));
            this.txtMeasCurrent.HideSelection = true;
            this.txtMeasCurrent.LabelTextId = "DTM_CAL_MEASURED_CURR";
            this.txtMeasCurrent.LeftLabel = 0;
            this.txtMeasCurrent.LeftText = 155;
            this.txtMeasCurrent.LeftUnit = 221;
            this.txtMeasCurrent.Lines = new string[0];
            this.txtMeasCurrent.Location = new System.Drawing.Point(5, 88);
            this.txtMeasCurrent.Margin = new System.Windows.Forms.Padding(4);
            this.txtMeasCurrent.MaxLength = 32767;
            this.txtMeasCurrent.MaxLimt = "";
            this.txtMeasCurrent.MinLimt = "";
            this.txtMeasCurrent.Multiline = false;
            this.txtMeasCurrent.Name = "txtMeasCurrent";
            this.txtMeasCurrent.ObjectNameDispVal = "";
            this.txtMeasCurrent.ObjectNameText = "trimDacLowerEndpoint";
            this.txtMeasCurrent.ObjectNameUnit = "mA";
            this.txtMeasCurrent.PasswordChar = '\0';
            this.txtMeasCurrent.ReadOnly = false;
            this.txtMeasCurrent.RegisterStatusText = false;
            this.txtMeasCurrent.RegisterStatusUnit = false;
            this.txtMeasCurrent.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtMeasCurrent.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Condition;
            this.txtMeasCurrent.SetPrecision = ((short)(2));
            this.txtMeasCurrent.ShowIcon = true;
            this.txtMeasCurrent.Size = new System.Drawing.Size(261, 20);
            this.txtMeasCurrent.SuppressResize = true;
            this.txtMeasCurrent.TabIndex = 2;
            this.txtMeasCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMeasCurrent.TextWidth = 60;
            this.txtMeasCurrent.ToolTipIcon = null;
            this.txtMeasCurrent.ToolTipText = "";
            this.txtMeasCurrent.UnitTextId = "";
            this.txtMeasCurrent.UseSystemPasswordChar = false;
            this.txtMeasCurrent.VisibleLabel = true;
            this.txtMeasCurrent.VisibleUnit = true;
            this.txtMeasCurrent.WidthLabel = 125;
            this.txtMeasCurrent.WidthUnit = 39;
            this.txtMeasCurrent.WordWrap = true;
            // 
            // rbtAdjustment20mA
            // 
            this.rbtAdjustment20mA.AutoSize = true;
            this.rbtAdjustment20mA.Location = new System.Drawing.Point(8, 65);
            this.rbtAdjustment20mA.Name = "rbtAdjustment20mA";
            this.rbtAdjustment20mA.Size = new System.Drawing.Size(148, 17);
            this.rbtAdjustment20mA.TabIndex = 2;
            this.rbtAdjustment20mA.TabStop = true;
            this.rbtAdjustment20mA.Text = "DTM_CAL_TRIM_20_MA";
            this.rbtAdjustment20mA.UseVisualStyleBackColor = true;
            this.rbtAdjustment20mA.CheckedChanged += new System.EventHandler(this.rbtAdjustment20mA_CheckedChanged);
            // 
            // rbtAdjustment4mA
            // 
            this.rbtAdjustment4mA.AutoSize = true;
            this.rbtAdjustment4mA.Location = new System.Drawing.Point(8, 41);
            this.rbtAdjustment4mA.Name = "rbtAdjustment4mA";
            this.rbtAdjustment4mA.Size = new System.Drawing.Size(142, 17);
            this.rbtAdjustment4mA.TabIndex = 1;
            this.rbtAdjustment4mA.TabStop = true;
            this.rbtAdjustment4mA.Text = "DTM_CAL_TRIM_4_MA";
            this.rbtAdjustment4mA.UseVisualStyleBackColor = true;
            this.rbtAdjustment4mA.CheckedChanged += new System.EventHandler(this.rbtAdjustment4mA_CheckedChanged);
            // 
            // rbtStandardMode
            // 
            this.rbtStandardMode.AutoSize = true;
            this.rbtStandardMode.Checked = true;
            this.rbtStandardMode.Location = new System.Drawing.Point(8, 17);
            this.rbtStandardMode.Name = "rbtStandardMode";
            this.rbtStandardMode.Size = new System.Drawing.Size(141, 17);
            this.rbtStandardMode.TabIndex = 0;
            this.rbtStandardMode.TabStop = true;
            this.rbtStandardMode.Text = "DTM_CAL_STD_MODE";
            this.rbtStandardMode.UseVisualStyleBackColor = true;
            this.rbtStandardMode.CheckedChanged += new System.EventHandler(this.rbtStandardMode_CheckedChanged);
            // 
            // grpMeasuredCurrent
            // 
            this.grpMeasuredCurrent.BackColor = System.Drawing.Color.Transparent;
            this.grpMeasuredCurrent.Controls.Add(this.dtgLblTxtCurrOutput);
            this.grpMeasuredCurrent.Location = new System.Drawing.Point(17, 12);
            this.grpMeasuredCurrent.Name = "grpMeasuredCurrent";
            this.grpMeasuredCurrent.Size = new System.Drawing.Size(354, 45);
            this.grpMeasuredCurrent.TabIndex = 1;
            this.grpMeasuredCurrent.TabStop = false;
            this.grpMeasuredCurrent.Text = "DTM_MEASUREDVALUES";
            // 
            // dtgLblTxtCurrOutput
            // 
            this.dtgLblTxtCurrOutput.AcceptsReturn = false;
            this.dtgLblTxtCurrOutput.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtCurrOutput.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtCurrOutput.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLblTxtCurrOutput.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLblTxtCurrOutput.AutoSize = true;
            this.dtgLblTxtCurrOutput.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblTxtCurrOutput.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLblTxtCurrOutput.CaptionLabel = "DTM_CAL_CURR_OP";
            this.dtgLblTxtCurrOutput.CaptionUnit = "mA";
            this.dtgLblTxtCurrOutput.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLblTxtCurrOutput.CycleTimeText = ((short)(-1));
            this.dtgLblTxtCurrOutput.CycleTimeUnit = ((short)(0));
            this.dtgLblTxtCurrOutput.HideSelection = true;
            this.dtgLblTxtCurrOutput.LabelTextId = "DTM_CAL_CURR_OP";
            this.dtgLblTxtCurrOutput.LeftLabel = 0;
            this.dtgLblTxtCurrOutput.LeftText = 155;
            this.dtgLblTxtCurrOutput.LeftUnit = 221;
            this.dtgLblTxtCurrOutput.Lines = new string[0];
            this.dtgLblTxtCurrOutput.Location = new System.Drawing.Point(7, 17);
            this.dtgLblTxtCurrOutput.Margin = new System.Windows.Forms.Padding(4);
            this.dtgLblTxtCurrOutput.MaxLength = 32767;
            this.dtgLblTxtCurrOutput.MaxLimt = "";
            this.dtgLblTxtCurrOutput.MinLimt = "";
            this.dtgLblTxtCurrOutput.Multiline = false;
            this.dtgLblTxtCurrOutput.Name = "dtgLblTxtCurrOutput";
            this.dtgLblTxtCurrOutput.ObjectNameDispVal = "";
            this.dtgLblTxtCurrOutput.ObjectNameText = "actualOutputValue";
            this.dtgLblTxtCurrOutput.ObjectNameUnit = "mA";
            this.dtgLblTxtCurrOutput.PasswordChar = '\0';
            this.dtgLblTxtCurrOutput.ReadOnly = false;
            this.dtgLblTxtCurrOutput.RegisterStatusText = false;
            this.dtgLblTxtCurrOutput.RegisterStatusUnit = false;
            this.dtgLblTxtCurrOutput.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLblTxtCurrOutput.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Measured;
            this.dtgLblTxtCurrOutput.SetPrecision = ((short)(2));
            this.dtgLblTxtCurrOutput.ShowIcon = true;
            this.dtgLblTxtCurrOutput.Size = new System.Drawing.Size(261, 20);
            this.dtgLblTxtCurrOutput.SuppressResize = true;
            this.dtgLblTxtCurrOutput.TabIndex = 2;
            this.dtgLblTxtCurrOutput.TabStop = false;
            this.dtgLblTxtCurrOutput.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtCurrOutput.TextWidth = 60;
            this.dtgLblTxtCurrOutput.ToolTipIcon = null;
            this.dtgLblTxtCurrOutput.ToolTipText = "";
            this.dtgLblTxtCurrOutput.UnitTextId = "";
            this.dtgLblTxtCurrOutput.UseSystemPasswordChar = false;
            this.dtgLblTxtCurrOutput.VisibleLabel = true;
            this.dtgLblTxtCurrOutput.VisibleUnit = true;
            this.dtgLblTxtCurrOutput.WidthLabel = 125;
            this.dtgLblTxtCurrOutput.WidthUnit = 39;
            this.dtgLblTxtCurrOutput.WordWrap = true;
            // 
            // CurrentOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.grpMeasuredCurrent);
            this.Controls.Add(this.grpBalancePoints);
            this.Name = "CurrentOutput";
            this.Size = new System.Drawing.Size(389, 198);
            this.grpBalancePoints.ResumeLayout(false);
            this.grpBalancePoints.PerformLayout();
            this.grpMeasuredCurrent.ResumeLayout(false);
            this.grpMeasuredCurrent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBalancePoints;
        private System.Windows.Forms.GroupBox grpMeasuredCurrent;
        private System.Windows.Forms.RadioButton rbtAdjustment20mA;
        private System.Windows.Forms.RadioButton rbtAdjustment4mA;
        private System.Windows.Forms.RadioButton rbtStandardMode;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtCurrOutput;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtMeasCurrent;
        private System.Windows.Forms.ToolTip ttpControl;
        private System.Windows.Forms.Button btnTrim;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtMeasuredCurr;
    }
}
