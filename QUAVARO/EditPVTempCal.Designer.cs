namespace QUAVARO
{
    partial class EditPVTempCal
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
            this.grpEditPVTempCal = new System.Windows.Forms.GroupBox();
            this.dtgLblTxtPvSlope = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtPvOffset = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtTempSlope = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtTempOffset = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnSendToDevice = new System.Windows.Forms.Button();
            this.grpEditPVTempCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEditPVTempCal
            // 
            this.grpEditPVTempCal.Controls.Add(this.dtgLblTxtPvSlope);
            this.grpEditPVTempCal.Controls.Add(this.dtgLblTxtPvOffset);
            this.grpEditPVTempCal.Controls.Add(this.dtgLblTxtTempSlope);
            this.grpEditPVTempCal.Controls.Add(this.dtgLblTxtTempOffset);
            this.grpEditPVTempCal.Controls.Add(this.btnSendToDevice);
            this.grpEditPVTempCal.Location = new System.Drawing.Point(10, 10);
            this.grpEditPVTempCal.Name = "grpEditPVTempCal";
            this.grpEditPVTempCal.Size = new System.Drawing.Size(335, 200);
            this.grpEditPVTempCal.TabIndex = 0;
            this.grpEditPVTempCal.TabStop = false;
            this.grpEditPVTempCal.Text = "DTM_EDIT_PV_TEMP_CAL";
            // 
            // dtgLblTxtPvSlope
            // 
            this.dtgLblTxtPvSlope.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPvSlope.CaptionUnit = "%";
            this.dtgLblTxtPvSlope.LeftLabel = 0;
            this.dtgLblTxtPvSlope.WidthLabel = 150;
            this.dtgLblTxtPvSlope.LeftText = 155;
            this.dtgLblTxtPvSlope.TextWidth = 60;
            this.dtgLblTxtPvSlope.LeftUnit = 220;
            this.dtgLblTxtPvSlope.WidthUnit = 35;
            this.dtgLblTxtPvSlope.Location = new System.Drawing.Point(10, 25);
            this.dtgLblTxtPvSlope.MaxLimt = "&&CurrentLimitMax&&pvSlope";
            this.dtgLblTxtPvSlope.MinLimt = "&&CurrentLimitMin&&pvSlope";
            this.dtgLblTxtPvSlope.Name = "dtgLblTxtPvSlope";
            this.dtgLblTxtPvSlope.ObjectNameText = "pvSlope";
            this.dtgLblTxtPvSlope.ObjectNameUnit = "%";
            this.dtgLblTxtPvSlope.ReadOnly = false;
            this.dtgLblTxtPvSlope.SetPrecision = ((short)(2));
            this.dtgLblTxtPvSlope.Size = new System.Drawing.Size(255, 21);
            this.dtgLblTxtPvSlope.TabIndex = 0;
            this.dtgLblTxtPvSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtPvOffset
            // 
            this.dtgLblTxtPvOffset.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPvOffset.CaptionUnit = "mV";
            this.dtgLblTxtPvOffset.LeftLabel = 0;
            this.dtgLblTxtPvOffset.WidthLabel = 150;
            this.dtgLblTxtPvOffset.LeftText = 155;
            this.dtgLblTxtPvOffset.TextWidth = 60;
            this.dtgLblTxtPvOffset.LeftUnit = 220;
            this.dtgLblTxtPvOffset.WidthUnit = 35;
            this.dtgLblTxtPvOffset.Location = new System.Drawing.Point(10, 55);
            this.dtgLblTxtPvOffset.MaxLimt = "&&CurrentLimitMax&&pvOffset";
            this.dtgLblTxtPvOffset.MinLimt = "&&CurrentLimitMin&&pvOffset";
            this.dtgLblTxtPvOffset.Name = "dtgLblTxtPvOffset";
            this.dtgLblTxtPvOffset.ObjectNameText = "pvOffset";
            this.dtgLblTxtPvOffset.ObjectNameUnit = "mV";
            this.dtgLblTxtPvOffset.ReadOnly = false;
            this.dtgLblTxtPvOffset.SetPrecision = ((short)(2));
            this.dtgLblTxtPvOffset.Size = new System.Drawing.Size(255, 21);
            this.dtgLblTxtPvOffset.TabIndex = 1;
            this.dtgLblTxtPvOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtTempSlope
            // 
            this.dtgLblTxtTempSlope.CaptionLabel = "DTM_CAL_TEMP_SLOPE";
            this.dtgLblTxtTempSlope.CaptionUnit = "%";
            this.dtgLblTxtTempSlope.LeftLabel = 0;
            this.dtgLblTxtTempSlope.WidthLabel = 150;
            this.dtgLblTxtTempSlope.LeftText = 155;
            this.dtgLblTxtTempSlope.TextWidth = 60;
            this.dtgLblTxtTempSlope.LeftUnit = 220;
            this.dtgLblTxtTempSlope.WidthUnit = 35;
            this.dtgLblTxtTempSlope.Location = new System.Drawing.Point(10, 85);
            this.dtgLblTxtTempSlope.MaxLimt = "&&CurrentLimitMax&&tempSlope";
            this.dtgLblTxtTempSlope.MinLimt = "&&CurrentLimitMin&&tempSlope";
            this.dtgLblTxtTempSlope.Name = "dtgLblTxtTempSlope";
            this.dtgLblTxtTempSlope.ObjectNameText = "tempSlope";
            this.dtgLblTxtTempSlope.ObjectNameUnit = "%";
            this.dtgLblTxtTempSlope.ReadOnly = false;
            this.dtgLblTxtTempSlope.SetPrecision = ((short)(2));
            this.dtgLblTxtTempSlope.Size = new System.Drawing.Size(255, 21);
            this.dtgLblTxtTempSlope.TabIndex = 2;
            this.dtgLblTxtTempSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtTempOffset
            // 
            this.dtgLblTxtTempOffset.CaptionLabel = "DTM_CAL_TEMP_OFFSET";
            this.dtgLblTxtTempOffset.CaptionUnit = "";
            this.dtgLblTxtTempOffset.LeftLabel = 0;
            this.dtgLblTxtTempOffset.WidthLabel = 150;
            this.dtgLblTxtTempOffset.LeftText = 155;
            this.dtgLblTxtTempOffset.TextWidth = 60;
            this.dtgLblTxtTempOffset.LeftUnit = 220;
            this.dtgLblTxtTempOffset.WidthUnit = 35;
            this.dtgLblTxtTempOffset.Location = new System.Drawing.Point(10, 115);
            this.dtgLblTxtTempOffset.MaxLimt = "&&CurrentLimitMax&&tempOffset_value";
            this.dtgLblTxtTempOffset.MinLimt = "&&CurrentLimitMin&&tempOffset_value";
            this.dtgLblTxtTempOffset.Name = "dtgLblTxtTempOffset";
            this.dtgLblTxtTempOffset.ObjectNameText = "tempOffset_value";
            this.dtgLblTxtTempOffset.ObjectNameUnit = "dispTemperatureUnit";
            this.dtgLblTxtTempOffset.ReadOnly = false;
            this.dtgLblTxtTempOffset.SetPrecision = ((short)(2));
            this.dtgLblTxtTempOffset.Size = new System.Drawing.Size(255, 21);
            this.dtgLblTxtTempOffset.TabIndex = 3;
            this.dtgLblTxtTempOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnSendToDevice
            // 
            this.btnSendToDevice.Location = new System.Drawing.Point(215, 160);
            this.btnSendToDevice.Name = "btnSendToDevice";
            this.btnSendToDevice.Size = new System.Drawing.Size(110, 23);
            this.btnSendToDevice.TabIndex = 10;
            this.btnSendToDevice.Text = "DTM_CAL_SEND_2_DEVICE";
            this.btnSendToDevice.UseVisualStyleBackColor = true;
            this.btnSendToDevice.Click += new System.EventHandler(this.btnSendToDevice_Click);
            // 
            // EditPVTempCal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpEditPVTempCal);
            this.Name = "EditPVTempCal";
            this.Size = new System.Drawing.Size(422, 242);
            this.grpEditPVTempCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpEditPVTempCal;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPvSlope;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPvOffset;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtTempSlope;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtTempOffset;
        private System.Windows.Forms.Button btnSendToDevice;
    }
}
