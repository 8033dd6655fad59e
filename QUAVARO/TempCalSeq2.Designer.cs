namespace QUAVARO
{
    partial class TempCalSeq2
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
            this.lblEnterTempMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.dtgLblTxtNewTemp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.lblEnterTempMsg);
            this.grpTemperatureCal.Controls.Add(this.btnAbort);
            this.grpTemperatureCal.Controls.Add(this.btnContinue);
            this.grpTemperatureCal.Controls.Add(this.dtgLblTxtNewTemp);
            this.grpTemperatureCal.Location = new System.Drawing.Point(17, 12);
            this.grpTemperatureCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new System.Drawing.Size(358, 130);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // lblEnterTempMsg
            // 
            this.lblEnterTempMsg.Location = new System.Drawing.Point(5, 25);
            this.lblEnterTempMsg.Name = "lblEnterTempMsg";
            this.lblEnterTempMsg.Size = new System.Drawing.Size(340, 31);
            this.lblEnterTempMsg.TabIndex = 45;
            this.lblEnterTempMsg.Text = "DTM_CAL_TEMP_CAL_ENTER_TEMP";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(5, 92);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 2;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(262, 92);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 1;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // dtgLblTxtNewTemp
            // 
            this.dtgLblTxtNewTemp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtNewTemp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtNewTemp.CaptionLabel = "DTM_CAL_TEMP_CAL_ACTUAL_TEMP";
            this.dtgLblTxtNewTemp.CaptionUnit = "";
            this.dtgLblTxtNewTemp.CycleTimeText = -1;
            this.dtgLblTxtNewTemp.CycleTimeUnit = 0;
            this.dtgLblTxtNewTemp.LabelTextId = "DTM_CAL_TEMP_CAL_ACTUAL_TEMP";
            this.dtgLblTxtNewTemp.LeftLabel = 0;
            this.dtgLblTxtNewTemp.LeftText = 230;
            this.dtgLblTxtNewTemp.LeftUnit = 311;
            this.dtgLblTxtNewTemp.Location = new System.Drawing.Point(5, 61);
            this.dtgLblTxtNewTemp.Name = "dtgLblTxtNewTemp";
            this.dtgLblTxtNewTemp.ObjectNameText = "calibrationNewValue";
            this.dtgLblTxtNewTemp.ObjectNameUnit = "dispTemperatureUnit";
            this.dtgLblTxtNewTemp.SetPrecision = 2;
            this.dtgLblTxtNewTemp.Size = new System.Drawing.Size(340, 20);
            this.dtgLblTxtNewTemp.TabIndex = 0;
            this.dtgLblTxtNewTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtNewTemp.TextWidth = 75;
            this.dtgLblTxtNewTemp.UnitTextId = "";
            this.dtgLblTxtNewTemp.WidthLabel = 200;
            this.dtgLblTxtNewTemp.WidthUnit = 40;
            // 
            // TempCalSeq2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq2";
            this.Size = new System.Drawing.Size(386, 160);
            this.grpTemperatureCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTemperatureCal;
        private System.Windows.Forms.Label lblEnterTempMsg;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtNewTemp;
    }
}
