namespace QUAVARO
{
    partial class PrimValCalAlarmLimits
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
            this.grpPvCalAlarmLimits = new System.Windows.Forms.GroupBox();
            this.dtgLblTxtPvSlopeAlarmLo = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtPvSlopeAlarmHi = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtPvOffsetAlarm = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.lblAlarmLimitsMsg = new System.Windows.Forms.Label();
            this.btnSendToDevice = new System.Windows.Forms.Button();
            this.grpPvCalAlarmLimits.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpPvCalAlarmLimits
            // 
            this.grpPvCalAlarmLimits.Controls.Add(this.dtgLblTxtPvSlopeAlarmLo);
            this.grpPvCalAlarmLimits.Controls.Add(this.dtgLblTxtPvSlopeAlarmHi);
            this.grpPvCalAlarmLimits.Controls.Add(this.dtgLblTxtPvOffsetAlarm);
            this.grpPvCalAlarmLimits.Controls.Add(this.lblAlarmLimitsMsg);
            this.grpPvCalAlarmLimits.Controls.Add(this.btnSendToDevice);
            this.grpPvCalAlarmLimits.Location = new System.Drawing.Point(10, 10);
            this.grpPvCalAlarmLimits.Name = "grpPvCalAlarmLimits";
            this.grpPvCalAlarmLimits.Size = new System.Drawing.Size(390, 200);
            this.grpPvCalAlarmLimits.TabIndex = 0;
            this.grpPvCalAlarmLimits.TabStop = false;
            this.grpPvCalAlarmLimits.Text = "DTM_PV_CAL_ALARM_LIM";
            // 
            // dtgLblTxtPvSlopeAlarmLo
            // 
            this.dtgLblTxtPvSlopeAlarmLo.CaptionLabel = "DTM_CAL_PV_SLP_ALARM_LO";
            this.dtgLblTxtPvSlopeAlarmLo.CaptionUnit = "%";
            this.dtgLblTxtPvSlopeAlarmLo.LeftLabel = 0;
            this.dtgLblTxtPvSlopeAlarmLo.WidthLabel = 150;
            this.dtgLblTxtPvSlopeAlarmLo.LeftText = 155;
            this.dtgLblTxtPvSlopeAlarmLo.TextWidth = 60;
            this.dtgLblTxtPvSlopeAlarmLo.LeftUnit = 220;
            this.dtgLblTxtPvSlopeAlarmLo.WidthUnit = 35;
            this.dtgLblTxtPvSlopeAlarmLo.Location = new System.Drawing.Point(10, 25);
            this.dtgLblTxtPvSlopeAlarmLo.MaxLimt = "&&CurrentLimitMax&&pvSlopeAlarmLimitLo";
            this.dtgLblTxtPvSlopeAlarmLo.MinLimt = "&&CurrentLimitMin&&pvSlopeAlarmLimitLo";
            this.dtgLblTxtPvSlopeAlarmLo.Name = "dtgLblTxtPvSlopeAlarmLo";
            this.dtgLblTxtPvSlopeAlarmLo.ObjectNameText = "pvSlopeAlarmLimitLo";
            this.dtgLblTxtPvSlopeAlarmLo.ObjectNameUnit = "%";
            this.dtgLblTxtPvSlopeAlarmLo.ReadOnly = false;
            this.dtgLblTxtPvSlopeAlarmLo.SetPrecision = ((short)(2));
            this.dtgLblTxtPvSlopeAlarmLo.Size = new System.Drawing.Size(255, 21);
            this.dtgLblTxtPvSlopeAlarmLo.TabIndex = 0;
            this.dtgLblTxtPvSlopeAlarmLo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtPvSlopeAlarmHi
            // 
            this.dtgLblTxtPvSlopeAlarmHi.CaptionLabel = "DTM_CAL_PV_SLP_ALARM_HI";
            this.dtgLblTxtPvSlopeAlarmHi.CaptionUnit = "%";
            this.dtgLblTxtPvSlopeAlarmHi.LeftLabel = 0;
            this.dtgLblTxtPvSlopeAlarmHi.WidthLabel = 150;
            this.dtgLblTxtPvSlopeAlarmHi.LeftText = 155;
            this.dtgLblTxtPvSlopeAlarmHi.TextWidth = 60;
            this.dtgLblTxtPvSlopeAlarmHi.LeftUnit = 220;
            this.dtgLblTxtPvSlopeAlarmHi.WidthUnit = 35;
            this.dtgLblTxtPvSlopeAlarmHi.Location = new System.Drawing.Point(10, 55);
            this.dtgLblTxtPvSlopeAlarmHi.MaxLimt = "&&CurrentLimitMax&&pvSlopeAlarmLimitHi";
            this.dtgLblTxtPvSlopeAlarmHi.MinLimt = "&&CurrentLimitMin&&pvSlopeAlarmLimitHi";
            this.dtgLblTxtPvSlopeAlarmHi.Name = "dtgLblTxtPvSlopeAlarmHi";
            this.dtgLblTxtPvSlopeAlarmHi.ObjectNameText = "pvSlopeAlarmLimitHi";
            this.dtgLblTxtPvSlopeAlarmHi.ObjectNameUnit = "%";
            this.dtgLblTxtPvSlopeAlarmHi.ReadOnly = false;
            this.dtgLblTxtPvSlopeAlarmHi.SetPrecision = ((short)(2));
            this.dtgLblTxtPvSlopeAlarmHi.Size = new System.Drawing.Size(255, 21);
            this.dtgLblTxtPvSlopeAlarmHi.TabIndex = 1;
            this.dtgLblTxtPvSlopeAlarmHi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtgLblTxtPvOffsetAlarm
            // 
            this.dtgLblTxtPvOffsetAlarm.CaptionLabel = "DTM_CAL_PV_OFFST_ALARM";
            this.dtgLblTxtPvOffsetAlarm.CaptionUnit = "mV";
            this.dtgLblTxtPvOffsetAlarm.LeftLabel = 0;
            this.dtgLblTxtPvOffsetAlarm.WidthLabel = 150;
            this.dtgLblTxtPvOffsetAlarm.LeftText = 155;
            this.dtgLblTxtPvOffsetAlarm.TextWidth = 60;
            this.dtgLblTxtPvOffsetAlarm.LeftUnit = 220;
            this.dtgLblTxtPvOffsetAlarm.WidthUnit = 35;
            this.dtgLblTxtPvOffsetAlarm.Location = new System.Drawing.Point(10, 85);
            this.dtgLblTxtPvOffsetAlarm.MaxLimt = "&&CurrentLimitMax&&pvOffsetAlarmLimit";
            this.dtgLblTxtPvOffsetAlarm.MinLimt = "&&CurrentLimitMin&&pvOffsetAlarmLimit";
            this.dtgLblTxtPvOffsetAlarm.Name = "dtgLblTxtPvOffsetAlarm";
            this.dtgLblTxtPvOffsetAlarm.ObjectNameText = "pvOffsetAlarmLimit";
            this.dtgLblTxtPvOffsetAlarm.ObjectNameUnit = "mV";
            this.dtgLblTxtPvOffsetAlarm.ReadOnly = false;
            this.dtgLblTxtPvOffsetAlarm.SetPrecision = ((short)(2));
            this.dtgLblTxtPvOffsetAlarm.Size = new System.Drawing.Size(255, 21);
            this.dtgLblTxtPvOffsetAlarm.TabIndex = 2;
            this.dtgLblTxtPvOffsetAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblAlarmLimitsMsg
            // 
            this.lblAlarmLimitsMsg.Location = new System.Drawing.Point(10, 118);
            this.lblAlarmLimitsMsg.Name = "lblAlarmLimitsMsg";
            this.lblAlarmLimitsMsg.Size = new System.Drawing.Size(370, 30);
            this.lblAlarmLimitsMsg.TabIndex = 9;
            this.lblAlarmLimitsMsg.Text = "DTM_CAL_PV_CAL_ALARM_LIM_MSG";
            // 
            // btnSendToDevice
            // 
            this.btnSendToDevice.Location = new System.Drawing.Point(270, 160);
            this.btnSendToDevice.Name = "btnSendToDevice";
            this.btnSendToDevice.Size = new System.Drawing.Size(110, 23);
            this.btnSendToDevice.TabIndex = 10;
            this.btnSendToDevice.Text = "DTM_CAL_SEND_2_DEVICE";
            this.btnSendToDevice.UseVisualStyleBackColor = true;
            this.btnSendToDevice.Click += new System.EventHandler(this.btnSendToDevice_Click);
            // 
            // PrimValCalAlarmLimits
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPvCalAlarmLimits);
            this.Name = "PrimValCalAlarmLimits";
            this.Size = new System.Drawing.Size(630, 339);
            this.grpPvCalAlarmLimits.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPvCalAlarmLimits;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPvSlopeAlarmLo;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPvSlopeAlarmHi;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPvOffsetAlarm;
        private System.Windows.Forms.Label lblAlarmLimitsMsg;
        private System.Windows.Forms.Button btnSendToDevice;
    }
}
