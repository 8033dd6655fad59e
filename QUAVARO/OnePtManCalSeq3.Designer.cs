namespace QUAVARO
{
    partial class OnePtManCalSeq3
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
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.lblNewValueMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgLblTxtNewVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.lblNewValueMsg);
            this.grpOnePtManualCal.Controls.Add(this.btnAbort);
            this.grpOnePtManualCal.Controls.Add(this.btnContinue);
            this.grpOnePtManualCal.Controls.Add(this.dtgLblTxtNewVal);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(325, 140);
            this.grpOnePtManualCal.TabIndex = 10;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // lblNewValueMsg
            // 
            this.lblNewValueMsg.Location = new System.Drawing.Point(5, 22);
            this.lblNewValueMsg.Name = "lblNewValueMsg";
            this.lblNewValueMsg.Size = new System.Drawing.Size(310, 31);
            this.lblNewValueMsg.TabIndex = 45;
            this.lblNewValueMsg.Text = "DTM_CAL_1_PT_MAN_CAL_NEW_VAL_MSG";
            // 
            // dtgLblTxtNewVal
            // 
            this.dtgLblTxtNewVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_NEW_VAL";
            this.dtgLblTxtNewVal.CaptionUnit = "";
            this.dtgLblTxtNewVal.CycleTimeText = 0;
            this.dtgLblTxtNewVal.CycleTimeUnit = 0;
            this.dtgLblTxtNewVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_NEW_VAL";
            this.dtgLblTxtNewVal.LeftLabel = 0;
            this.dtgLblTxtNewVal.LeftText = 190;
            this.dtgLblTxtNewVal.LeftUnit = 271;
            this.dtgLblTxtNewVal.Location = new System.Drawing.Point(5, 60);
            this.dtgLblTxtNewVal.Name = "dtgLblTxtNewVal";
            this.dtgLblTxtNewVal.ObjectNameText = "calibrationNewValue";
            this.dtgLblTxtNewVal.ObjectNameUnit = "primaryValueUnit";
            this.dtgLblTxtNewVal.ReadOnly = false;
            this.dtgLblTxtNewVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.dtgLblTxtNewVal.SetPrecision = 2;
            this.dtgLblTxtNewVal.ShowIcon = true;
            this.dtgLblTxtNewVal.Size = new System.Drawing.Size(313, 20);
            this.dtgLblTxtNewVal.TabIndex = 0;
            this.dtgLblTxtNewVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtNewVal.TextWidth = 75;
            this.dtgLblTxtNewVal.WidthLabel = 185;
            this.dtgLblTxtNewVal.WidthUnit = 40;
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 100);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(240, 100);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // OnePtManCalSeq3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq3";
            this.Size = new System.Drawing.Size(357, 193);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Label lblNewValueMsg;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtNewVal;
    }
}
