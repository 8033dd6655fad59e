namespace QUAVARO
{
    partial class AutoBuffCalSeq6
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

        private void InitializeComponent()
        {
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.lblCalSuccessMsg = new System.Windows.Forms.Label();
            this.dtgLblTxtPrimValSlp = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLblTxtPrimValOffSet = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.btnOk = new System.Windows.Forms.Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.lblCalSuccessMsg);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblTxtPrimValSlp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblTxtPrimValOffSet);
            this.grpAutoBuffCal.Controls.Add(this.btnOk);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(296, 151);
            this.grpAutoBuffCal.TabIndex = 13;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // lblCalSuccessMsg
            // 
            this.lblCalSuccessMsg.Location = new System.Drawing.Point(30, 25);
            this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
            this.lblCalSuccessMsg.Size = new System.Drawing.Size(231, 18);
            this.lblCalSuccessMsg.TabIndex = 45;
            this.lblCalSuccessMsg.Text = "DTM_CAL_1_PT_MAN_CAL_SUCCESSFUL";
            // 
            // dtgLblTxtPrimValSlp
            // 
            this.dtgLblTxtPrimValSlp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValSlp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValSlp.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.CaptionUnit = "%";
            this.dtgLblTxtPrimValSlp.CycleTimeText = -1;
            this.dtgLblTxtPrimValSlp.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValSlp.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_SLP";
            this.dtgLblTxtPrimValSlp.LeftLabel = 0;
            this.dtgLblTxtPrimValSlp.LeftText = 155;
            this.dtgLblTxtPrimValSlp.LeftUnit = 236;
            this.dtgLblTxtPrimValSlp.Location = new System.Drawing.Point(5, 55);
            this.dtgLblTxtPrimValSlp.Name = "dtgLblTxtPrimValSlp";
            this.dtgLblTxtPrimValSlp.ObjectNameText = "pvSlope";
            this.dtgLblTxtPrimValSlp.ObjectNameUnit = "%";
            this.dtgLblTxtPrimValSlp.ReadOnly = true;
            this.dtgLblTxtPrimValSlp.SetPrecision = 2;
            this.dtgLblTxtPrimValSlp.Size = new System.Drawing.Size(282, 20);
            this.dtgLblTxtPrimValSlp.TabIndex = 1;
            this.dtgLblTxtPrimValSlp.TabStop = false;
            this.dtgLblTxtPrimValSlp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimValSlp.TextWidth = 75;
            this.dtgLblTxtPrimValSlp.UnitTextId = "";
            this.dtgLblTxtPrimValSlp.WidthLabel = 125;
            this.dtgLblTxtPrimValSlp.WidthUnit = 45;
            // 
            // dtgLblTxtPrimValOffSet
            // 
            this.dtgLblTxtPrimValOffSet.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblTxtPrimValOffSet.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblTxtPrimValOffSet.CaptionLabel = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.CaptionUnit = "mV";
            this.dtgLblTxtPrimValOffSet.CycleTimeText = -1;
            this.dtgLblTxtPrimValOffSet.CycleTimeUnit = 0;
            this.dtgLblTxtPrimValOffSet.LabelTextId = "DTM_CAL_1_PT_MAN_CAL_PV_OFFST";
            this.dtgLblTxtPrimValOffSet.LeftLabel = 0;
            this.dtgLblTxtPrimValOffSet.LeftText = 155;
            this.dtgLblTxtPrimValOffSet.LeftUnit = 236;
            this.dtgLblTxtPrimValOffSet.Location = new System.Drawing.Point(5, 83);
            this.dtgLblTxtPrimValOffSet.Name = "dtgLblTxtPrimValOffSet";
            this.dtgLblTxtPrimValOffSet.ObjectNameText = "pvOffset";
            this.dtgLblTxtPrimValOffSet.ObjectNameUnit = "mV";
            this.dtgLblTxtPrimValOffSet.ReadOnly = true;
            this.dtgLblTxtPrimValOffSet.SetPrecision = 2;
            this.dtgLblTxtPrimValOffSet.Size = new System.Drawing.Size(282, 20);
            this.dtgLblTxtPrimValOffSet.TabIndex = 2;
            this.dtgLblTxtPrimValOffSet.TabStop = false;
            this.dtgLblTxtPrimValOffSet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLblTxtPrimValOffSet.TextWidth = 75;
            this.dtgLblTxtPrimValOffSet.UnitTextId = "";
            this.dtgLblTxtPrimValOffSet.WidthLabel = 125;
            this.dtgLblTxtPrimValOffSet.WidthUnit = 45;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(174, 113);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // AutoBuffCalSeq6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq6";
            this.Size = new System.Drawing.Size(328, 175);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Label lblCalSuccessMsg;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPrimValSlp;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLblTxtPrimValOffSet;
        private System.Windows.Forms.Button btnOk;
    }
}
