namespace QUAVARO
{
    partial class TwoPtManCalSeq5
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
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.lblProgressMsg = new System.Windows.Forms.Label();
            this.dtgLblBuffVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblPrimaryVal = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblBuffTemp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnAbort = new System.Windows.Forms.Button();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.lblProgressMsg);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLblBuffVal);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLblPrimaryVal);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLblBuffTemp);
            this.grpTwoPtManualCal.Controls.Add(this.btnAbort);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(450, 200);
            this.grpTwoPtManualCal.TabIndex = 13;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // lblProgressMsg
            // 
            this.lblProgressMsg.Location = new System.Drawing.Point(8, 22);
            this.lblProgressMsg.Name = "lblProgressMsg";
            this.lblProgressMsg.Size = new System.Drawing.Size(430, 30);
            this.lblProgressMsg.TabIndex = 45;
            this.lblProgressMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_PROGRESS_MSG";
            // 
            // dtgLblBuffVal
            // 
            this.dtgLblBuffVal.CaptionLabel = "DTM_CAL_BUFFER1";
            this.dtgLblBuffVal.CaptionUnit = "";
            this.dtgLblBuffVal.CycleTimeText = 0;
            this.dtgLblBuffVal.CycleTimeUnit = 0;
            this.dtgLblBuffVal.LabelTextId = "DTM_CAL_BUFFER1";
            this.dtgLblBuffVal.LeftLabel = 0;
            this.dtgLblBuffVal.LeftText = 200;
            this.dtgLblBuffVal.LeftUnit = 281;
            this.dtgLblBuffVal.Location = new System.Drawing.Point(8, 60);
            this.dtgLblBuffVal.Name = "dtgLblBuffVal";
            this.dtgLblBuffVal.ObjectNameText = "bufferValue1Cal2Pt";
            this.dtgLblBuffVal.ObjectNameUnit = "primaryValueUnit";
            this.dtgLblBuffVal.ReadOnly = true;
            this.dtgLblBuffVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLblBuffVal.SetPrecision = 2;
            this.dtgLblBuffVal.ShowIcon = false;
            this.dtgLblBuffVal.Size = new System.Drawing.Size(330, 20);
            this.dtgLblBuffVal.TabIndex = 1;
            this.dtgLblBuffVal.TabStop = false;
            this.dtgLblBuffVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblBuffVal.TextWidth = 75;
            this.dtgLblBuffVal.WidthLabel = 195;
            this.dtgLblBuffVal.WidthUnit = 45;
            // 
            // dtgLblPrimaryVal
            // 
            this.dtgLblPrimaryVal.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.CaptionUnit = "";
            this.dtgLblPrimaryVal.CycleTimeText = 0;
            this.dtgLblPrimaryVal.CycleTimeUnit = 0;
            this.dtgLblPrimaryVal.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_VAL1";
            this.dtgLblPrimaryVal.LeftLabel = 0;
            this.dtgLblPrimaryVal.LeftText = 200;
            this.dtgLblPrimaryVal.LeftUnit = 281;
            this.dtgLblPrimaryVal.Location = new System.Drawing.Point(8, 88);
            this.dtgLblPrimaryVal.Name = "dtgLblPrimaryVal";
            this.dtgLblPrimaryVal.ObjectNameText = "primaryValue";
            this.dtgLblPrimaryVal.ObjectNameUnit = "primaryValueUnit";
            this.dtgLblPrimaryVal.ReadOnly = true;
            this.dtgLblPrimaryVal.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLblPrimaryVal.SetPrecision = 2;
            this.dtgLblPrimaryVal.ShowIcon = false;
            this.dtgLblPrimaryVal.Size = new System.Drawing.Size(330, 20);
            this.dtgLblPrimaryVal.TabIndex = 2;
            this.dtgLblPrimaryVal.TabStop = false;
            this.dtgLblPrimaryVal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblPrimaryVal.TextWidth = 75;
            this.dtgLblPrimaryVal.WidthLabel = 195;
            this.dtgLblPrimaryVal.WidthUnit = 45;
            // 
            // dtgLblBuffTemp
            // 
            this.dtgLblBuffTemp.CaptionLabel = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBuffTemp.CaptionUnit = "";
            this.dtgLblBuffTemp.CycleTimeText = 0;
            this.dtgLblBuffTemp.CycleTimeUnit = 0;
            this.dtgLblBuffTemp.LabelTextId = "DTM_CAL_BUFF_TEMP";
            this.dtgLblBuffTemp.LeftLabel = 0;
            this.dtgLblBuffTemp.LeftText = 200;
            this.dtgLblBuffTemp.LeftUnit = 281;
            this.dtgLblBuffTemp.Location = new System.Drawing.Point(8, 116);
            this.dtgLblBuffTemp.Name = "dtgLblBuffTemp";
            this.dtgLblBuffTemp.ObjectNameText = "temperature";
            this.dtgLblBuffTemp.ObjectNameUnit = "temperatureUnit";
            this.dtgLblBuffTemp.ReadOnly = true;
            this.dtgLblBuffTemp.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLblBuffTemp.SetPrecision = 2;
            this.dtgLblBuffTemp.ShowIcon = false;
            this.dtgLblBuffTemp.Size = new System.Drawing.Size(330, 20);
            this.dtgLblBuffTemp.TabIndex = 3;
            this.dtgLblBuffTemp.TabStop = false;
            this.dtgLblBuffTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblBuffTemp.TextWidth = 75;
            this.dtgLblBuffTemp.WidthLabel = 195;
            this.dtgLblBuffTemp.WidthUnit = 45;
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(8, 160);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 0;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.btnAbort_Click);
            // 
            // TwoPtManCalSeq5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq5";
            this.Size = new System.Drawing.Size(484, 243);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
        private System.Windows.Forms.Label lblProgressMsg;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblBuffVal;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblPrimaryVal;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblBuffTemp;
        private System.Windows.Forms.Button btnAbort;
    }
}
