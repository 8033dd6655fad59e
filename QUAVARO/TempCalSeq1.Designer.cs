namespace QUAVARO
{
    partial class TempCalSeq1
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
            this.grpTemperatureCal = new System.Windows.Forms.GroupBox();
            this.lblUserCommMsg1 = new System.Windows.Forms.Label();
            this.lblUserCommMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgLblTxtTemp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.lblUserCommMsg1);
            this.grpTemperatureCal.Controls.Add(this.lblUserCommMsg);
            this.grpTemperatureCal.Controls.Add(this.btnAbort);
            this.grpTemperatureCal.Controls.Add(this.btnContinue);
            this.grpTemperatureCal.Controls.Add(this.dtgLblTxtTemp);
            this.grpTemperatureCal.Location = new System.Drawing.Point(17, 12);
            this.grpTemperatureCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new System.Drawing.Size(358, 166);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // lblUserCommMsg1
            // 
            this.lblUserCommMsg1.Location = new System.Drawing.Point(5, 97);
            this.lblUserCommMsg1.Name = "lblUserCommMsg1";
            this.lblUserCommMsg1.Size = new System.Drawing.Size(340, 25);
            this.lblUserCommMsg1.TabIndex = 45;
            this.lblUserCommMsg1.Text = "DTM_CAL_TEMP_CAL_STABLE";
            // 
            // lblUserCommMsg
            // 
            this.lblUserCommMsg.Location = new System.Drawing.Point(5, 25);
            this.lblUserCommMsg.Name = "lblUserCommMsg";
            this.lblUserCommMsg.Size = new System.Drawing.Size(340, 31);
            this.lblUserCommMsg.TabIndex = 45;
            this.lblUserCommMsg.Text = "DTM_CAL_TEMP_CAL_MSG1";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 128);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(262, 128);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblTxtTemp
            // 
            this.dtgLblTxtTemp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtTemp.CaptionLabel = "DTM_CAL_TEMPERATURE";
            this.dtgLblTxtTemp.CaptionUnit = "";
            this.dtgLblTxtTemp.CycleTimeText = -1;
            this.dtgLblTxtTemp.CycleTimeUnit = 0;
            this.dtgLblTxtTemp.LabelTextId = "DTM_CAL_TEMPERATURE";
            this.dtgLblTxtTemp.LeftLabel = 0;
            this.dtgLblTxtTemp.LeftText = 230;
            this.dtgLblTxtTemp.LeftUnit = 311;
            this.dtgLblTxtTemp.Location = new System.Drawing.Point(5, 61);
            this.dtgLblTxtTemp.Name = "dtgLblTxtTemp";
            this.dtgLblTxtTemp.ObjectNameText = "temperature";
            this.dtgLblTxtTemp.ObjectNameUnit = "dispTemperatureUnit";
            this.dtgLblTxtTemp.ReadOnly = true;
            this.dtgLblTxtTemp.SetPrecision = 2;
            this.dtgLblTxtTemp.Size = new System.Drawing.Size(340, 20);
            this.dtgLblTxtTemp.TabIndex = 0;
            this.dtgLblTxtTemp.TabStop = false;
            this.dtgLblTxtTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtTemp.TextWidth = 75;
            this.dtgLblTxtTemp.UnitTextId = "";
            this.dtgLblTxtTemp.WidthLabel = 200;
            this.dtgLblTxtTemp.WidthUnit = 40;
            // 
            // TempCalSeq1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq1";
            this.Size = new System.Drawing.Size(389, 190);
            this.grpTemperatureCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTemperatureCal;
        private System.Windows.Forms.Label lblUserCommMsg1;
        private System.Windows.Forms.Label lblUserCommMsg;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtTemp;
    }
}
