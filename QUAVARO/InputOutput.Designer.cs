using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    public sealed partial class InputOutput
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox grpInputOutput;
        private DTGLabelTextUnit dtgLabelTextUnitPV_URV;
        private DTGLabelTextUnit dtgLabelTextUnitPV_LRV;
        private DTGLabelTextUnit dtgLabelTextUnit_PV_Damping;
        private DTGLblCmbUnit dtgLblCmbUnit_Linearity;
        private System.Windows.Forms.Button btnDTM_AccessFnGeneratorCurve;
        private DTGLabel dtgLabelFnGenerator;
        private DTGLblCmbUnit dtgLblCmbUnit_Alarm_Current;
        public DTGUserCurveNew dtgUserCurve_FnGenerator;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grpInputOutput = new System.Windows.Forms.GroupBox();
            this.dtgLblCmbUnit_Alarm_Current = new DTGLblCmbUnit();
            this.dtgLabelFnGenerator = new DTGLabel();
            this.btnDTM_AccessFnGeneratorCurve = new System.Windows.Forms.Button();
            this.dtgLabelTextUnitPV_URV = new DTGLabelTextUnit();
            this.dtgLabelTextUnitPV_LRV = new DTGLabelTextUnit();
            this.dtgLabelTextUnit_PV_Damping = new DTGLabelTextUnit();
            this.dtgLblCmbUnit_Linearity = new DTGLblCmbUnit();
            this.dtgUserCurve_FnGenerator = new DTGUserCurveNew();
            this.grpInputOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpInputOutput
            // 
            this.grpInputOutput.Controls.Add(this.dtgLblCmbUnit_Alarm_Current);
            this.grpInputOutput.Controls.Add(this.dtgLabelFnGenerator);
            this.grpInputOutput.Controls.Add(this.btnDTM_AccessFnGeneratorCurve);
            this.grpInputOutput.Controls.Add(this.dtgLabelTextUnitPV_URV);
            this.grpInputOutput.Controls.Add(this.dtgLabelTextUnitPV_LRV);
            this.grpInputOutput.Controls.Add(this.dtgLabelTextUnit_PV_Damping);
            this.grpInputOutput.Controls.Add(this.dtgLblCmbUnit_Linearity);
            this.grpInputOutput.Location = new System.Drawing.Point(17, 12);
            this.grpInputOutput.Margin = new System.Windows.Forms.Padding(0);
            this.grpInputOutput.Name = "grpInputOutput";
            this.grpInputOutput.Size = new System.Drawing.Size(575, 187);
            this.grpInputOutput.TabIndex = 7;
            this.grpInputOutput.TabStop = false;
            this.grpInputOutput.Text = "DTM_IP_OP";
            // 
            // dtgLblCmbUnit_Alarm_Current
            // 
            this.dtgLblCmbUnit_Alarm_Current.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_Alarm_Current.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_Alarm_Current.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_Alarm_Current.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_Alarm_Current.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_Alarm_Current.CaptionLabel = "DTM_ALARM_CURR";
            this.dtgLblCmbUnit_Alarm_Current.CaptionUnit = null;
            this.dtgLblCmbUnit_Alarm_Current.ComboWidth = 210;
            this.dtgLblCmbUnit_Alarm_Current.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_Alarm_Current.DataSource = null;
            this.dtgLblCmbUnit_Alarm_Current.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit_Alarm_Current.DropDownHeight = 106;
            this.dtgLblCmbUnit_Alarm_Current.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_Alarm_Current.DropDownWidth = 120;
            this.dtgLblCmbUnit_Alarm_Current.Editable = true;
            this.dtgLblCmbUnit_Alarm_Current.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit_Alarm_Current.FormatInfo = null;
            this.dtgLblCmbUnit_Alarm_Current.FormattingEnabled = true;
            this.dtgLblCmbUnit_Alarm_Current.IntegralHeight = true;
            this.dtgLblCmbUnit_Alarm_Current.ItemHeight = 13;
            this.dtgLblCmbUnit_Alarm_Current.LabelTextId = "DTM_ALARM_CURR";
            this.dtgLblCmbUnit_Alarm_Current.LeftCombo = 170;
            this.dtgLblCmbUnit_Alarm_Current.LeftLabel = 0;
            this.dtgLblCmbUnit_Alarm_Current.LeftUnit = 386;
            this.dtgLblCmbUnit_Alarm_Current.Location = new System.Drawing.Point(4, 100);
            this.dtgLblCmbUnit_Alarm_Current.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_Alarm_Current.MaxLength = 0;
            this.dtgLblCmbUnit_Alarm_Current.Name = "dtgLblCmbUnit_Alarm_Current";
            this.dtgLblCmbUnit_Alarm_Current.ObjectNameCombo = "alarmSelection";
            this.dtgLblCmbUnit_Alarm_Current.ObjectNameUnit = "";
            this.dtgLblCmbUnit_Alarm_Current.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_Alarm_Current.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_Alarm_Current.SelectedIndex = -1;
            this.dtgLblCmbUnit_Alarm_Current.SelectedItem = null;
            this.dtgLblCmbUnit_Alarm_Current.SelectedValue = null;
            this.dtgLblCmbUnit_Alarm_Current.SetIcon = ComboParameterIcon.ReadWrite;
            this.dtgLblCmbUnit_Alarm_Current.ShowIcon = true;
            this.dtgLblCmbUnit_Alarm_Current.Size = new System.Drawing.Size(386, 21);
            this.dtgLblCmbUnit_Alarm_Current.Sorted = false;
            this.dtgLblCmbUnit_Alarm_Current.SuppressResize = true;
            this.dtgLblCmbUnit_Alarm_Current.TabIndex = 3;
            this.dtgLblCmbUnit_Alarm_Current.ToolTipIcon = null;
            this.dtgLblCmbUnit_Alarm_Current.ToolTipText = "TOOLTIP_PARA_ALARM_CURR";
            this.dtgLblCmbUnit_Alarm_Current.UnitTextId = "";
            this.dtgLblCmbUnit_Alarm_Current.VisibleLabel = true;
            this.dtgLblCmbUnit_Alarm_Current.VisibleUnit = true;
            this.dtgLblCmbUnit_Alarm_Current.WidthLabel = 140;
            this.dtgLblCmbUnit_Alarm_Current.WidthUnit = 0;
            // 
            // dtgLabelFnGenerator
            // 
            this.dtgLabelFnGenerator.AutoSize = true;
            this.dtgLabelFnGenerator.Caption = "DTM_FNC_GEN_CURVE ";
            this.dtgLabelFnGenerator.LabelTextID = "DTM_FNC_GEN_CURVE";
            this.dtgLabelFnGenerator.Location = new System.Drawing.Point(2, 159);
            this.dtgLabelFnGenerator.Name = "dtgLabelFnGenerator";
            this.dtgLabelFnGenerator.ObjectNameLabel = "";
            this.dtgLabelFnGenerator.SetPrecision = 0;
            this.dtgLabelFnGenerator.Size = new System.Drawing.Size(133, 13);
            this.dtgLabelFnGenerator.TabIndex = 11;
            this.dtgLabelFnGenerator.Text = "DTM_FNC_GEN_CURVE ";
            this.dtgLabelFnGenerator.ToolTipTextID = "TOOLTIP_PARA_FN_GEN";
            // 
            // btnDTM_AccessFnGeneratorCurve
            // 
            this.btnDTM_AccessFnGeneratorCurve.Location = new System.Drawing.Point(172, 154);
            this.btnDTM_AccessFnGeneratorCurve.Name = "btnDTM_AccessFnGeneratorCurve";
            this.btnDTM_AccessFnGeneratorCurve.Size = new System.Drawing.Size(120, 23);
            this.btnDTM_AccessFnGeneratorCurve.TabIndex = 5;
            this.btnDTM_AccessFnGeneratorCurve.Text = "DTM_ACCESS_SPL_CURV";
            this.btnDTM_AccessFnGeneratorCurve.UseVisualStyleBackColor = true;
            this.btnDTM_AccessFnGeneratorCurve.Click += new System.EventHandler(this.btnDTM_AccessFnGeneratorCurve_Click);
            // 
            // dtgLabelTextUnitPV_URV
            // 
            this.dtgLabelTextUnitPV_URV.AcceptsReturn = false;
            this.dtgLabelTextUnitPV_URV.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnitPV_URV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnitPV_URV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnitPV_URV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnitPV_URV.AutoSize = true;
            this.dtgLabelTextUnitPV_URV.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnitPV_URV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnitPV_URV.CaptionLabel = "DTM_PV_URV";
            this.dtgLabelTextUnitPV_URV.CaptionUnit = "";
            this.dtgLabelTextUnitPV_URV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnitPV_URV.CycleTimeText = 0;
            this.dtgLabelTextUnitPV_URV.CycleTimeUnit = 0;
            this.dtgLabelTextUnitPV_URV.HideSelection = true;
            this.dtgLabelTextUnitPV_URV.LabelTextId = "DTM_PV_URV";
            this.dtgLabelTextUnitPV_URV.LeftLabel = 0;
            this.dtgLabelTextUnitPV_URV.LeftText = 170;
            this.dtgLabelTextUnitPV_URV.LeftUnit = 296;
            this.dtgLabelTextUnitPV_URV.Lines = new string[0];
            this.dtgLabelTextUnitPV_URV.Location = new System.Drawing.Point(5, 45);
            this.dtgLabelTextUnitPV_URV.MaxLength = 32767;
            this.dtgLabelTextUnitPV_URV.MaxLimt = "";
            this.dtgLabelTextUnitPV_URV.MinLimt = "";
            this.dtgLabelTextUnitPV_URV.Multiline = false;
            this.dtgLabelTextUnitPV_URV.Name = "dtgLabelTextUnitPV_URV";
            this.dtgLabelTextUnitPV_URV.ObjectNameDispVal = "";
            this.dtgLabelTextUnitPV_URV.ObjectNameText = "pvRange_hiLim";
            this.dtgLabelTextUnitPV_URV.ObjectNameUnit = "dispPrimaryValueUnit";
            this.dtgLabelTextUnitPV_URV.PasswordChar = '\0';
            this.dtgLabelTextUnitPV_URV.ReadOnly = false;
            this.dtgLabelTextUnitPV_URV.RegisterStatusText = false;
            this.dtgLabelTextUnitPV_URV.RegisterStatusUnit = false;
            this.dtgLabelTextUnitPV_URV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnitPV_URV.SetIcon = ParameterIcon.ReadWrite;
            this.dtgLabelTextUnitPV_URV.SetPrecision = 2;
            this.dtgLabelTextUnitPV_URV.ShowIcon = true;
            this.dtgLabelTextUnitPV_URV.Size = new System.Drawing.Size(352, 20);
            this.dtgLabelTextUnitPV_URV.SuppressResize = true;
            this.dtgLabelTextUnitPV_URV.TabIndex = 1;
            this.dtgLabelTextUnitPV_URV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnitPV_URV.TextWidth = 120;
            this.dtgLabelTextUnitPV_URV.ToolTipIcon = null;
            this.dtgLabelTextUnitPV_URV.ToolTipText = "TOOLTIP_PARA_PV_URV";
            this.dtgLabelTextUnitPV_URV.UnitTextId = "";
            this.dtgLabelTextUnitPV_URV.UseSystemPasswordChar = false;
            this.dtgLabelTextUnitPV_URV.VisibleLabel = true;
            this.dtgLabelTextUnitPV_URV.VisibleUnit = true;
            this.dtgLabelTextUnitPV_URV.WidthLabel = 140;
            this.dtgLabelTextUnitPV_URV.WidthUnit = 55;
            this.dtgLabelTextUnitPV_URV.WordWrap = true;
            // 
            // dtgLabelTextUnitPV_LRV
            // 
            this.dtgLabelTextUnitPV_LRV.AcceptsReturn = false;
            this.dtgLabelTextUnitPV_LRV.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnitPV_LRV.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnitPV_LRV.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnitPV_LRV.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnitPV_LRV.AutoSize = true;
            this.dtgLabelTextUnitPV_LRV.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnitPV_LRV.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnitPV_LRV.CaptionLabel = "DTM_PARA_PV_LRV";
            this.dtgLabelTextUnitPV_LRV.CaptionUnit = "";
            this.dtgLabelTextUnitPV_LRV.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnitPV_LRV.CycleTimeText = 0;
            this.dtgLabelTextUnitPV_LRV.CycleTimeUnit = 0;
            this.dtgLabelTextUnitPV_LRV.HideSelection = true;
            this.dtgLabelTextUnitPV_LRV.LabelTextId = "DTM_PARA_PV_LRV";
            this.dtgLabelTextUnitPV_LRV.LeftLabel = 0;
            this.dtgLabelTextUnitPV_LRV.LeftText = 170;
            this.dtgLabelTextUnitPV_LRV.LeftUnit = 296;
            this.dtgLabelTextUnitPV_LRV.Lines = new string[0];
            this.dtgLabelTextUnitPV_LRV.Location = new System.Drawing.Point(5, 17);
            this.dtgLabelTextUnitPV_LRV.MaxLength = 32767;
            this.dtgLabelTextUnitPV_LRV.MaxLimt = "";
            this.dtgLabelTextUnitPV_LRV.MinLimt = "";
            this.dtgLabelTextUnitPV_LRV.Multiline = false;
            this.dtgLabelTextUnitPV_LRV.Name = "dtgLabelTextUnitPV_LRV";
            this.dtgLabelTextUnitPV_LRV.ObjectNameDispVal = "";
            this.dtgLabelTextUnitPV_LRV.ObjectNameText = "pvRange_loLim";
            this.dtgLabelTextUnitPV_LRV.ObjectNameUnit = "dispPrimaryValueUnit";
            this.dtgLabelTextUnitPV_LRV.PasswordChar = '\0';
            this.dtgLabelTextUnitPV_LRV.ReadOnly = false;
            this.dtgLabelTextUnitPV_LRV.RegisterStatusText = false;
            this.dtgLabelTextUnitPV_LRV.RegisterStatusUnit = false;
            this.dtgLabelTextUnitPV_LRV.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnitPV_LRV.SetIcon = ParameterIcon.ReadWrite;
            this.dtgLabelTextUnitPV_LRV.SetPrecision = 2;
            this.dtgLabelTextUnitPV_LRV.ShowIcon = true;
            this.dtgLabelTextUnitPV_LRV.Size = new System.Drawing.Size(352, 20);
            this.dtgLabelTextUnitPV_LRV.SuppressResize = true;
            this.dtgLabelTextUnitPV_LRV.TabIndex = 0;
            this.dtgLabelTextUnitPV_LRV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnitPV_LRV.TextWidth = 120;
            this.dtgLabelTextUnitPV_LRV.ToolTipIcon = null;
            this.dtgLabelTextUnitPV_LRV.ToolTipText = "TOOLTIP_PARA_PV_LRV";
            this.dtgLabelTextUnitPV_LRV.UnitTextId = "";
            this.dtgLabelTextUnitPV_LRV.UseSystemPasswordChar = false;
            this.dtgLabelTextUnitPV_LRV.VisibleLabel = true;
            this.dtgLabelTextUnitPV_LRV.VisibleUnit = true;
            this.dtgLabelTextUnitPV_LRV.WidthLabel = 140;
            this.dtgLabelTextUnitPV_LRV.WidthUnit = 55;
            this.dtgLabelTextUnitPV_LRV.WordWrap = true;
            // 
            // dtgLabelTextUnit_PV_Damping
            // 
            this.dtgLabelTextUnit_PV_Damping.AcceptsReturn = false;
            this.dtgLabelTextUnit_PV_Damping.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_PV_Damping.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_PV_Damping.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit_PV_Damping.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit_PV_Damping.AutoSize = true;
            this.dtgLabelTextUnit_PV_Damping.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit_PV_Damping.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_PV_Damping.CaptionLabel = "DTM_PV_DAMPING";
            this.dtgLabelTextUnit_PV_Damping.CaptionUnit = "DTM_PV_DAMPING_UNIT";
            this.dtgLabelTextUnit_PV_Damping.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit_PV_Damping.CycleTimeText = 0;
            this.dtgLabelTextUnit_PV_Damping.CycleTimeUnit = 0;
            this.dtgLabelTextUnit_PV_Damping.HideSelection = true;
            this.dtgLabelTextUnit_PV_Damping.LabelTextId = "DTM_PV_DAMPING";
            this.dtgLabelTextUnit_PV_Damping.LeftLabel = 0;
            this.dtgLabelTextUnit_PV_Damping.LeftText = 170;
            this.dtgLabelTextUnit_PV_Damping.LeftUnit = 296;
            this.dtgLabelTextUnit_PV_Damping.Lines = new string[0];
            this.dtgLabelTextUnit_PV_Damping.Location = new System.Drawing.Point(5, 73);
            this.dtgLabelTextUnit_PV_Damping.MaxLength = 32767;
            this.dtgLabelTextUnit_PV_Damping.MaxLimt = "";
            this.dtgLabelTextUnit_PV_Damping.MinLimt = "";
            this.dtgLabelTextUnit_PV_Damping.Multiline = false;
            this.dtgLabelTextUnit_PV_Damping.Name = "dtgLabelTextUnit_PV_Damping";
            this.dtgLabelTextUnit_PV_Damping.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_PV_Damping.ObjectNameText = "damping";
            this.dtgLabelTextUnit_PV_Damping.ObjectNameUnit = "sec";
            this.dtgLabelTextUnit_PV_Damping.PasswordChar = '\0';
            this.dtgLabelTextUnit_PV_Damping.ReadOnly = false;
            this.dtgLabelTextUnit_PV_Damping.RegisterStatusText = false;
            this.dtgLabelTextUnit_PV_Damping.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_PV_Damping.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit_PV_Damping.SetIcon = ParameterIcon.ReadWrite;
            this.dtgLabelTextUnit_PV_Damping.SetPrecision = 2;
            this.dtgLabelTextUnit_PV_Damping.ShowIcon = true;
            this.dtgLabelTextUnit_PV_Damping.Size = new System.Drawing.Size(337, 20);
            this.dtgLabelTextUnit_PV_Damping.SuppressResize = true;
            this.dtgLabelTextUnit_PV_Damping.TabIndex = 2;
            this.dtgLabelTextUnit_PV_Damping.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit_PV_Damping.TextWidth = 120;
            this.dtgLabelTextUnit_PV_Damping.ToolTipIcon = null;
            this.dtgLabelTextUnit_PV_Damping.ToolTipText = "TOOLTIP_PARA_PV_DAMPING";
            this.dtgLabelTextUnit_PV_Damping.UnitTextId = "";
            this.dtgLabelTextUnit_PV_Damping.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_PV_Damping.VisibleLabel = true;
            this.dtgLabelTextUnit_PV_Damping.VisibleUnit = true;
            this.dtgLabelTextUnit_PV_Damping.WidthLabel = 140;
            this.dtgLabelTextUnit_PV_Damping.WidthUnit = 40;
            this.dtgLabelTextUnit_PV_Damping.WordWrap = true;
            // 
            // dtgLblCmbUnit_Linearity
            // 
            this.dtgLblCmbUnit_Linearity.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_Linearity.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_Linearity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_Linearity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_Linearity.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_Linearity.CaptionLabel = "DTM_LINEARITY";
            this.dtgLblCmbUnit_Linearity.CaptionUnit = null;
            this.dtgLblCmbUnit_Linearity.ComboWidth = 210;
            this.dtgLblCmbUnit_Linearity.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_Linearity.DataSource = null;
            this.dtgLblCmbUnit_Linearity.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit_Linearity.DropDownHeight = 106;
            this.dtgLblCmbUnit_Linearity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_Linearity.DropDownWidth = 120;
            this.dtgLblCmbUnit_Linearity.Editable = true;
            this.dtgLblCmbUnit_Linearity.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit_Linearity.FormatInfo = null;
            this.dtgLblCmbUnit_Linearity.FormattingEnabled = true;
            this.dtgLblCmbUnit_Linearity.IntegralHeight = true;
            this.dtgLblCmbUnit_Linearity.ItemHeight = 13;
            this.dtgLblCmbUnit_Linearity.LabelTextId = "DTM_LINEARITY";
            this.dtgLblCmbUnit_Linearity.LeftCombo = 170;
            this.dtgLblCmbUnit_Linearity.LeftLabel = 0;
            this.dtgLblCmbUnit_Linearity.LeftUnit = 386;
            this.dtgLblCmbUnit_Linearity.Location = new System.Drawing.Point(4, 127);
            this.dtgLblCmbUnit_Linearity.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_Linearity.MaxLength = 0;
            this.dtgLblCmbUnit_Linearity.Name = "dtgLblCmbUnit_Linearity";
            this.dtgLblCmbUnit_Linearity.ObjectNameCombo = "linearity";
            this.dtgLblCmbUnit_Linearity.ObjectNameUnit = "";
            this.dtgLblCmbUnit_Linearity.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_Linearity.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_Linearity.SelectedIndex = -1;
            this.dtgLblCmbUnit_Linearity.SelectedItem = null;
            this.dtgLblCmbUnit_Linearity.SelectedValue = null;
            this.dtgLblCmbUnit_Linearity.SetIcon = ComboParameterIcon.ReadWrite;
            this.dtgLblCmbUnit_Linearity.ShowIcon = true;
            this.dtgLblCmbUnit_Linearity.Size = new System.Drawing.Size(386, 21);
            this.dtgLblCmbUnit_Linearity.Sorted = false;
            this.dtgLblCmbUnit_Linearity.SuppressResize = true;
            this.dtgLblCmbUnit_Linearity.TabIndex = 4;
            this.dtgLblCmbUnit_Linearity.ToolTipIcon = null;
            this.dtgLblCmbUnit_Linearity.ToolTipText = "TOOLTIP_PARA_LINEARITY";
            this.dtgLblCmbUnit_Linearity.UnitTextId = "";
            this.dtgLblCmbUnit_Linearity.VisibleLabel = true;
            this.dtgLblCmbUnit_Linearity.VisibleUnit = true;
            this.dtgLblCmbUnit_Linearity.WidthLabel = 140;
            this.dtgLblCmbUnit_Linearity.WidthUnit = 0;
            // 
            // dtgUserCurve_FnGenerator
            // 
            this.dtgUserCurve_FnGenerator.CurveMode = default(EnumCurveMode);
            this.dtgUserCurve_FnGenerator.EnableReadCmdItem = false;
            this.dtgUserCurve_FnGenerator.EnableWriteCmdItem = false;
            this.dtgUserCurve_FnGenerator.FreeCurveStartupMode = default(EnumFreeCurveStartupMode);
            this.dtgUserCurve_FnGenerator.HelpContextID = 0;
            this.dtgUserCurve_FnGenerator.Location = new System.Drawing.Point(17, 202);
            this.dtgUserCurve_FnGenerator.MaxNoOfRows = 5;
            this.dtgUserCurve_FnGenerator.MaxNoOfRowsNeeded = true;
            this.dtgUserCurve_FnGenerator.Name = "dtgUserCurve_FnGenerator";
            this.dtgUserCurve_FnGenerator.ObjectNameFixedCurves = null;
            this.dtgUserCurve_FnGenerator.ObjectNamePointCount = "funcGenTable_Count";
            this.dtgUserCurve_FnGenerator.ObjectNameX = "funcGenTableX";
            this.dtgUserCurve_FnGenerator.ObjectNameY = "funcGenTableY";
            this.dtgUserCurve_FnGenerator.Size = new System.Drawing.Size(575, 390);
            this.dtgUserCurve_FnGenerator.TabIndex = 9;
            this.dtgUserCurve_FnGenerator.UserCurveCaptionID = "DTM_SPL_CRV";
            this.dtgUserCurve_FnGenerator.VisibleReadWriteCmdItems = false;
            this.dtgUserCurve_FnGenerator.X_AxisTitle = "X";
            this.dtgUserCurve_FnGenerator.X_DuplicatesAllowed = false;
            this.dtgUserCurve_FnGenerator.X_MaxValue = 100D;
            this.dtgUserCurve_FnGenerator.X_MinValue = 0D;
            this.dtgUserCurve_FnGenerator.Y_AxisTitle = "Y";
            this.dtgUserCurve_FnGenerator.Y_CurveBehaviour = default(EnumCurveBehaviour);
            this.dtgUserCurve_FnGenerator.Y_MaxValue = 100D;
            this.dtgUserCurve_FnGenerator.Y_MinValue = 0D;
            this.dtgUserCurve_FnGenerator.ReadUserCurve += new System.EventHandler(this.btnLoadFromDevice_Click);
            this.dtgUserCurve_FnGenerator.Leave += new System.EventHandler(this.dtgUserCurve_FnGenerator_Leave);
            this.dtgUserCurve_FnGenerator.WriteUserCurve += new System.EventHandler(this.btnSaveToDevice_Click);
            // 
            // InputOutput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.dtgUserCurve_FnGenerator);
            this.Controls.Add(this.grpInputOutput);
            this.Name = "InputOutput";
            this.Size = new System.Drawing.Size(623, 616);
            this.grpInputOutput.ResumeLayout(false);
            this.grpInputOutput.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
