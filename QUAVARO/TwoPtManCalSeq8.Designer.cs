namespace QUAVARO
{
    partial class TwoPtManCalSeq8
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
            this.lblCalSuccessMsg = new System.Windows.Forms.Label();
            this.dtgLblTxtPrimValSlp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtPrimValOffSet = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLblTxtPrimValSlp);
            this.grpTwoPtManualCal.Controls.Add(this.dtgLblTxtPrimValOffSet);
            this.grpTwoPtManualCal.Controls.Add(this.btnOk);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(260, 150);
            this.grpTwoPtManualCal.TabIndex = 12;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new System.Drawing.Point(29, 26);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new System.Drawing.Size(200, 24);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL";
            // 
            // dtgLblTxtPrimValSlp
            // 
            this.dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.CaptionUnit = "%";
            this.dtgLblTxtPrimValSlp.CycleTimeText = 0;
            this.dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValSlp.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.LeftLabel = 0;
            this.dtgLblTxtPrimValSlp.LeftText = 130;
            this.dtgLblTxtPrimValSlp.LeftUnit = 196;
            this.dtgLblTxtPrimValSlp.Location = new System.Drawing.Point(6, 53);
            this.dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            this.dtgLblTxtPrimValSlp.ObjectNameText = "pvSlope";
            this.dtgLblTxtPrimValSlp.ObjectNameUnit = "";
            this.dtgLblTxtPrimValSlp.ReadOnly = true;
            this.dtgLblTxtPrimValSlp.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLblTxtPrimValSlp.SetPrecision = 2;
            this.dtgLblTxtPrimValSlp.ShowIcon = false;
            this.dtgLblTxtPrimValSlp.Size = new System.Drawing.Size(237, 20);
            this.dtgLblTxtPrimValSlp.TabIndex = 1;
            this.dtgLblTxtPrimValSlp.TabStop = false;
            this.dtgLblTxtPrimValSlp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimValSlp.TextWidth = 60;
            this.dtgLblTxtPrimValSlp.WidthLabel = 120;
            this.dtgLblTxtPrimValSlp.WidthUnit = 39;
            // 
            // dtgLblTxtPrimValOffSet
            // 
            this.dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.CaptionUnit = "mV";
            this.dtgLblTxtPrimValOffSet.CycleTimeText = 0;
            this.dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValOffSet.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.LeftLabel = 0;
            this.dtgLblTxtPrimValOffSet.LeftText = 130;
            this.dtgLblTxtPrimValOffSet.LeftUnit = 196;
            this.dtgLblTxtPrimValOffSet.Location = new System.Drawing.Point(6, 81);
            this.dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            this.dtgLblTxtPrimValOffSet.ObjectNameText = "pvOffset";
            this.dtgLblTxtPrimValOffSet.ObjectNameUnit = "";
            this.dtgLblTxtPrimValOffSet.ReadOnly = true;
            this.dtgLblTxtPrimValOffSet.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
            this.dtgLblTxtPrimValOffSet.SetPrecision = 2;
            this.dtgLblTxtPrimValOffSet.ShowIcon = false;
            this.dtgLblTxtPrimValOffSet.Size = new System.Drawing.Size(237, 20);
            this.dtgLblTxtPrimValOffSet.TabIndex = 2;
            this.dtgLblTxtPrimValOffSet.TabStop = false;
            this.dtgLblTxtPrimValOffSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimValOffSet.TextWidth = 60;
            this.dtgLblTxtPrimValOffSet.WidthLabel = 120;
            this.dtgLblTxtPrimValOffSet.WidthUnit = 39;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(160, 115);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // TwoPtManCalSeq8
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq8";
            this.Size = new System.Drawing.Size(376, 205);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
        private System.Windows.Forms.Label lblCalSuccessMsg;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPrimValSlp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPrimValOffSet;
        private System.Windows.Forms.Button btnOk;
    }
}
