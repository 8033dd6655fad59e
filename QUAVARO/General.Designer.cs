namespace QUAVARO
{
    partial class General
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.dtgLblCmbUnit_SwWriteProtection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLblCmbUnit_HwWriteProtection = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGeneral
            // 
            this.grpGeneral.Controls.Add(this.dtgLblCmbUnit_SwWriteProtection);
            this.grpGeneral.Controls.Add(this.dtgLblCmbUnit_HwWriteProtection);
            this.grpGeneral.Location = new System.Drawing.Point(17, 12);
            this.grpGeneral.Margin = new System.Windows.Forms.Padding(0);
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.Size = new System.Drawing.Size(311, 103);
            this.grpGeneral.TabIndex = 7;
            this.grpGeneral.TabStop = false;
            this.grpGeneral.Text = "DTM_GENERALSETTINGS";
            // 
            // dtgLblCmbUnit_SwWriteProtection
            // 
            this.dtgLblCmbUnit_SwWriteProtection.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_SwWriteProtection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_SwWriteProtection.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_SwWriteProtection.CaptionLabel = "DTM_PARA_SW_WRITE_PROTECTION";
            this.dtgLblCmbUnit_SwWriteProtection.CaptionUnit = null;
            this.dtgLblCmbUnit_SwWriteProtection.ComboWidth = 210;
            this.dtgLblCmbUnit_SwWriteProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_SwWriteProtection.Editable = true;
            this.dtgLblCmbUnit_SwWriteProtection.LabelTextId = "DTM_PARA_SW_WRITE_PROTECTION";
            this.dtgLblCmbUnit_SwWriteProtection.LeftCombo = 170;
            this.dtgLblCmbUnit_SwWriteProtection.LeftLabel = 0;
            this.dtgLblCmbUnit_SwWriteProtection.LeftUnit = 386;
            this.dtgLblCmbUnit_SwWriteProtection.Location = new System.Drawing.Point(5, 45);
            this.dtgLblCmbUnit_SwWriteProtection.Name = "dtgLblCmbUnit_SwWriteProtection";
            this.dtgLblCmbUnit_SwWriteProtection.ObjectNameCombo = "swWriteProtection";
            this.dtgLblCmbUnit_SwWriteProtection.ObjectNameUnit = "";
            this.dtgLblCmbUnit_SwWriteProtection.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.dtgLblCmbUnit_SwWriteProtection.ShowIcon = true;
            this.dtgLblCmbUnit_SwWriteProtection.Size = new System.Drawing.Size(386, 21);
            this.dtgLblCmbUnit_SwWriteProtection.SuppressResize = true;
            this.dtgLblCmbUnit_SwWriteProtection.TabIndex = 1;
            this.dtgLblCmbUnit_SwWriteProtection.ToolTipText = "";
            this.dtgLblCmbUnit_SwWriteProtection.UnitTextId = "";
            this.dtgLblCmbUnit_SwWriteProtection.WidthLabel = 140;
            this.dtgLblCmbUnit_SwWriteProtection.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_HwWriteProtection
            // 
            this.dtgLblCmbUnit_HwWriteProtection.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_HwWriteProtection.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_HwWriteProtection.BackColorControl = System.Drawing.SystemColors.Control;
            this.dtgLblCmbUnit_HwWriteProtection.CaptionLabel = "DTM_PARA_HW_WRITE_PROTECTION";
            this.dtgLblCmbUnit_HwWriteProtection.CaptionUnit = null;
            this.dtgLblCmbUnit_HwWriteProtection.ComboWidth = 210;
            this.dtgLblCmbUnit_HwWriteProtection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_HwWriteProtection.Editable = false;
            this.dtgLblCmbUnit_HwWriteProtection.LabelTextId = "DTM_PARA_HW_WRITE_PROTECTION";
            this.dtgLblCmbUnit_HwWriteProtection.LeftCombo = 170;
            this.dtgLblCmbUnit_HwWriteProtection.LeftLabel = 0;
            this.dtgLblCmbUnit_HwWriteProtection.LeftUnit = 386;
            this.dtgLblCmbUnit_HwWriteProtection.Location = new System.Drawing.Point(5, 73);
            this.dtgLblCmbUnit_HwWriteProtection.Name = "dtgLblCmbUnit_HwWriteProtection";
            this.dtgLblCmbUnit_HwWriteProtection.ObjectNameCombo = "hwWriteProtection";
            this.dtgLblCmbUnit_HwWriteProtection.ObjectNameUnit = "";
            this.dtgLblCmbUnit_HwWriteProtection.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.None;
            this.dtgLblCmbUnit_HwWriteProtection.ShowIcon = true;
            this.dtgLblCmbUnit_HwWriteProtection.Size = new System.Drawing.Size(386, 21);
            this.dtgLblCmbUnit_HwWriteProtection.SuppressResize = true;
            this.dtgLblCmbUnit_HwWriteProtection.TabIndex = 2;
            this.dtgLblCmbUnit_HwWriteProtection.ToolTipText = "";
            this.dtgLblCmbUnit_HwWriteProtection.UnitTextId = "";
            this.dtgLblCmbUnit_HwWriteProtection.WidthLabel = 140;
            this.dtgLblCmbUnit_HwWriteProtection.WidthUnit = 0;
            // 
            // General
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpGeneral);
            this.Name = "General";
            this.Size = new System.Drawing.Size(342, 130);
            this.grpGeneral.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpGeneral;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit_SwWriteProtection;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit_HwWriteProtection;
    }
}
