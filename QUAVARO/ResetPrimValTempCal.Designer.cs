namespace QUAVARO
{
    partial class ResetPrimValTempCal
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
            this.grpResetPVTempCal = new System.Windows.Forms.GroupBox();
            this.dtgLblTxtPvSlope = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtPvOffset = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtTempSlope = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtTempOffset = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblResetMsg = new System.Windows.Forms.Label();
            this.btnReset = new System.Windows.Forms.Button();
            this.grpResetPVTempCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpResetPVTempCal
            // 
            this.grpResetPVTempCal.Controls.Add(this.dtgLblTxtPvSlope);
            this.grpResetPVTempCal.Controls.Add(this.dtgLblTxtPvOffset);
            this.grpResetPVTempCal.Controls.Add(this.dtgLblTxtTempSlope);
            this.grpResetPVTempCal.Controls.Add(this.dtgLblTxtTempOffset);
            this.grpResetPVTempCal.Controls.Add(this.lblResetMsg);
            this.grpResetPVTempCal.Controls.Add(this.btnReset);
            this.grpResetPVTempCal.Location = new System.Drawing.Point(10, 5);
            this.grpResetPVTempCal.Name = "grpResetPVTempCal";
            this.grpResetPVTempCal.Size = new System.Drawing.Size(470, 140);
            this.grpResetPVTempCal.TabIndex = 0;
            this.grpResetPVTempCal.TabStop = false;
            this.grpResetPVTempCal.Text = "DTM_RST_PV_TEMP_CAL";
            // 
            // dtgLblTxtPvSlope
            // 
            this.dtgLblTxtPvSlope.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPvSlope.CaptionUnit = "%";
            this.dtgLblTxtPvSlope.LeftLabel = 0;
            this.dtgLblTxtPvSlope.WidthLabel = 120;
            this.dtgLblTxtPvSlope.LeftText = 125;
            this.dtgLblTxtPvSlope.TextWidth = 55;
            this.dtgLblTxtPvSlope.LeftUnit = 185;
            this.dtgLblTxtPvSlope.WidthUnit = 35;
            this.dtgLblTxtPvSlope.Location = new System.Drawing.Point(10, 50);
            this.dtgLblTxtPvSlope.MaxLimt = "";
            this.dtgLblTxtPvSlope.MinLimt = "";
            this.dtgLblTxtPvSlope.Name = "dtgLblTxtPvSlope";
            this.dtgLblTxtPvSlope.ObjectNameText = "pvSlope";
            this.dtgLblTxtPvSlope.ObjectNameUnit = "%";
            this.dtgLblTxtPvSlope.ReadOnly = true;
            this.dtgLblTxtPvSlope.SetPrecision = ((short)(2));
            this.dtgLblTxtPvSlope.Size = new System.Drawing.Size(220, 21);
            this.dtgLblTxtPvSlope.TabIndex = 0;
            this.dtgLblTxtPvSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtPvOffset
            // 
            this.dtgLblTxtPvOffset.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPvOffset.CaptionUnit = "mV";
            this.dtgLblTxtPvOffset.LeftLabel = 0;
            this.dtgLblTxtPvOffset.WidthLabel = 120;
            this.dtgLblTxtPvOffset.LeftText = 125;
            this.dtgLblTxtPvOffset.TextWidth = 55;
            this.dtgLblTxtPvOffset.LeftUnit = 185;
            this.dtgLblTxtPvOffset.WidthUnit = 35;
            this.dtgLblTxtPvOffset.Location = new System.Drawing.Point(10, 78);
            this.dtgLblTxtPvOffset.MaxLimt = "";
            this.dtgLblTxtPvOffset.MinLimt = "";
            this.dtgLblTxtPvOffset.Name = "dtgLblTxtPvOffset";
            this.dtgLblTxtPvOffset.ObjectNameText = "pvOffset";
            this.dtgLblTxtPvOffset.ObjectNameUnit = "mV";
            this.dtgLblTxtPvOffset.ReadOnly = true;
            this.dtgLblTxtPvOffset.SetPrecision = ((short)(2));
            this.dtgLblTxtPvOffset.Size = new System.Drawing.Size(220, 21);
            this.dtgLblTxtPvOffset.TabIndex = 1;
            this.dtgLblTxtPvOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtTempSlope
            // 
            this.dtgLblTxtTempSlope.CaptionLabel = "DTM_CAL_TEMP_SLOPE";
            this.dtgLblTxtTempSlope.CaptionUnit = "%";
            this.dtgLblTxtTempSlope.LeftLabel = 0;
            this.dtgLblTxtTempSlope.WidthLabel = 120;
            this.dtgLblTxtTempSlope.LeftText = 125;
            this.dtgLblTxtTempSlope.TextWidth = 55;
            this.dtgLblTxtTempSlope.LeftUnit = 185;
            this.dtgLblTxtTempSlope.WidthUnit = 35;
            this.dtgLblTxtTempSlope.Location = new System.Drawing.Point(240, 50);
            this.dtgLblTxtTempSlope.MaxLimt = "";
            this.dtgLblTxtTempSlope.MinLimt = "";
            this.dtgLblTxtTempSlope.Name = "dtgLblTxtTempSlope";
            this.dtgLblTxtTempSlope.ObjectNameText = "tempSlope";
            this.dtgLblTxtTempSlope.ObjectNameUnit = "%";
            this.dtgLblTxtTempSlope.ReadOnly = true;
            this.dtgLblTxtTempSlope.SetPrecision = ((short)(2));
            this.dtgLblTxtTempSlope.Size = new System.Drawing.Size(220, 21);
            this.dtgLblTxtTempSlope.TabIndex = 2;
            this.dtgLblTxtTempSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtTempOffset
            // 
            this.dtgLblTxtTempOffset.CaptionLabel = "DTM_CAL_TEMP_OFFSET";
            this.dtgLblTxtTempOffset.CaptionUnit = "";
            this.dtgLblTxtTempOffset.LeftLabel = 0;
            this.dtgLblTxtTempOffset.WidthLabel = 120;
            this.dtgLblTxtTempOffset.LeftText = 125;
            this.dtgLblTxtTempOffset.TextWidth = 55;
            this.dtgLblTxtTempOffset.LeftUnit = 185;
            this.dtgLblTxtTempOffset.WidthUnit = 35;
            this.dtgLblTxtTempOffset.Location = new System.Drawing.Point(240, 78);
            this.dtgLblTxtTempOffset.MaxLimt = "";
            this.dtgLblTxtTempOffset.MinLimt = "";
            this.dtgLblTxtTempOffset.Name = "dtgLblTxtTempOffset";
            this.dtgLblTxtTempOffset.ObjectNameText = "tempOffset_value";
            this.dtgLblTxtTempOffset.ObjectNameUnit = "dispTemperatureUnit";
            this.dtgLblTxtTempOffset.ReadOnly = true;
            this.dtgLblTxtTempOffset.SetPrecision = ((short)(2));
            this.dtgLblTxtTempOffset.Size = new System.Drawing.Size(220, 21);
            this.dtgLblTxtTempOffset.TabIndex = 3;
            this.dtgLblTxtTempOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblResetMsg
            // 
            this.lblResetMsg.Location = new System.Drawing.Point(10, 18);
            this.lblResetMsg.Name = "lblResetMsg";
            this.lblResetMsg.Size = new System.Drawing.Size(450, 28);
            this.lblResetMsg.TabIndex = 9;
            this.lblResetMsg.Text = "DTM_CAL_RST_PV_TEMP_CAL_MSG";
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(350, 106);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(110, 23);
            this.btnReset.TabIndex = 10;
            this.btnReset.Text = "DTM_CAL_RESET";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // ResetPrimValTempCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpResetPVTempCal);
            this.Name = "ResetPrimValTempCal";
            this.Size = new System.Drawing.Size(574, 182);
            this.grpResetPVTempCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpResetPVTempCal;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPvSlope;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPvOffset;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtTempSlope;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtTempOffset;
        private System.Windows.Forms.Label lblResetMsg;
        private System.Windows.Forms.Button btnReset;
    }
}
