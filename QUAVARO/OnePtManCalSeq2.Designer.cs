namespace QUAVARO
{
    partial class OnePtManCalSeq2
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
            grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            lblUserCommMsg1 = new System.Windows.Forms.Label();
            lblUserCommMsg = new System.Windows.Forms.Label();
            btnAbort = new System.Windows.Forms.Button();
            btnContinue = new System.Windows.Forms.Button();
            dtgLblTxtPrimVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            grpOnePtManualCal.SuspendLayout();
            base.SuspendLayout();
            grpOnePtManualCal.Controls.Add(lblUserCommMsg1);
            grpOnePtManualCal.Controls.Add(lblUserCommMsg);
            grpOnePtManualCal.Controls.Add(btnAbort);
            grpOnePtManualCal.Controls.Add(btnContinue);
            grpOnePtManualCal.Controls.Add(dtgLblTxtPrimVal);
            grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            grpOnePtManualCal.Name = "grpOnePtManualCal";
            grpOnePtManualCal.Size = new System.Drawing.Size(367, 166);
            grpOnePtManualCal.TabIndex = 10;
            grpOnePtManualCal.TabStop = false;
            grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            lblUserCommMsg1.AllowDrop = true;
            lblUserCommMsg1.Location = new System.Drawing.Point(5, 97);
            lblUserCommMsg1.Name = "lblUserCommMsg1";
            lblUserCommMsg1.Size = new System.Drawing.Size(283, 25);
            lblUserCommMsg1.TabIndex = 45;
            lblUserCommMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PV_STABLE";
            lblUserCommMsg.AllowDrop = true;
            lblUserCommMsg.Location = new System.Drawing.Point(43, 25);
            lblUserCommMsg.Name = "lblUserCommMsg";
            lblUserCommMsg.Size = new System.Drawing.Size(293, 31);
            lblUserCommMsg.TabIndex = 45;
            lblUserCommMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            btnAbort.Location = new System.Drawing.Point(5, 128);
            btnAbort.Name = "btnAbort";
            btnAbort.Size = new System.Drawing.Size(75, 23);
            btnAbort.TabIndex = 2;
            btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            btnAbort.UseVisualStyleBackColor = true;
            btnAbort.Click += new System.EventHandler(button2_Click);
            btnContinue.Location = new System.Drawing.Point(262, 128);
            btnContinue.Name = "btnContinue";
            btnContinue.Size = new System.Drawing.Size(75, 23);
            btnContinue.TabIndex = 1;
            btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            btnContinue.UseVisualStyleBackColor = true;
            btnContinue.Click += new System.EventHandler(button1_Click);
            dtgLblTxtPrimVal.AcceptsReturn = false;
            dtgLblTxtPrimVal.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            dtgLblTxtPrimVal.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            dtgLblTxtPrimVal.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            dtgLblTxtPrimVal.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            dtgLblTxtPrimVal.AutoSize = true;
            dtgLblTxtPrimVal.BackColorControl = System.Drawing.SystemColors.Window;
            dtgLblTxtPrimVal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dtgLblTxtPrimVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblTxtPrimVal.CaptionUnit = "";
            dtgLblTxtPrimVal.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            dtgLblTxtPrimVal.CycleTimeText = -1;
            dtgLblTxtPrimVal.CycleTimeUnit = 0;
            dtgLblTxtPrimVal.HideSelection = true;
            dtgLblTxtPrimVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            dtgLblTxtPrimVal.LeftLabel = 0;
            dtgLblTxtPrimVal.LeftText = 230;
            dtgLblTxtPrimVal.LeftUnit = 311;
            dtgLblTxtPrimVal.Lines = new string[0];
            dtgLblTxtPrimVal.Location = new System.Drawing.Point(5, 61);
            dtgLblTxtPrimVal.MaxLength = 32767;
            dtgLblTxtPrimVal.MaxLimt = "";
            dtgLblTxtPrimVal.MinLimt = "";
            dtgLblTxtPrimVal.Multiline = false;
            dtgLblTxtPrimVal.Name = "dtgLblTxtPrimVal";
            dtgLblTxtPrimVal.ObjectNameDispVal = "";
            dtgLblTxtPrimVal.ObjectNameText = "primaryValue";
            dtgLblTxtPrimVal.ObjectNameUnit = "primaryValueUnit";
            dtgLblTxtPrimVal.PasswordChar = '\0';
            dtgLblTxtPrimVal.ReadOnly = false;
            dtgLblTxtPrimVal.RegisterStatusText = false;
            dtgLblTxtPrimVal.RegisterStatusUnit = false;
            dtgLblTxtPrimVal.ScrollBars = System.Windows.Forms.ScrollBars.None;
            dtgLblTxtPrimVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.INTERFEHRENCE;
            dtgLblTxtPrimVal.SetPrecision = 2;
            dtgLblTxtPrimVal.ShowIcon = true;
            dtgLblTxtPrimVal.Size = new System.Drawing.Size(353, 20);
            dtgLblTxtPrimVal.SuppressResize = true;
            dtgLblTxtPrimVal.TabIndex = 0;
            dtgLblTxtPrimVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            dtgLblTxtPrimVal.TextWidth = 75;
            dtgLblTxtPrimVal.ToolTipIcon = null;
            dtgLblTxtPrimVal.ToolTipText = "";
            dtgLblTxtPrimVal.UnitTextId = "";
            dtgLblTxtPrimVal.UseSystemPasswordChar = false;
            dtgLblTxtPrimVal.VisibleLabel = true;
            dtgLblTxtPrimVal.VisibleUnit = true;
            dtgLblTxtPrimVal.WidthLabel = 200;
            dtgLblTxtPrimVal.WidthUnit = 40;
            dtgLblTxtPrimVal.WordWrap = true;
            dtgLblTxtPrimVal.VisibleChanged += new System.EventHandler(dtgLblTxtPrimVal_VisibleChanged);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            base.Controls.Add(grpOnePtManualCal);
            base.Name = "OnePtManCalSeq2";
            base.Size = new System.Drawing.Size(398, 190);
            grpOnePtManualCal.ResumeLayout(false);
            grpOnePtManualCal.PerformLayout();
            base.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpOnePtManualCal;


        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPrimVal;

        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private System.Windows.Forms.Button btnAbort;
    }
}
