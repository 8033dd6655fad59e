namespace QUAVARO
{
    partial class Communication
    {
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.grpCommunication = new System.Windows.Forms.GroupBox();
            this.dtgLblCmbUnit_BurstModeCmd = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLblCmbUnit_BurstModeStatus = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgLabelTextUnit_PollAdd = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit_HARTtag = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.dtgLabelTextUnit_ResponsePreamble = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpCommunication.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCommunication
            // 
            this.grpCommunication.Controls.Add(this.dtgLblCmbUnit_BurstModeCmd);
            this.grpCommunication.Controls.Add(this.dtgLblCmbUnit_BurstModeStatus);
            this.grpCommunication.Controls.Add(this.dtgLabelTextUnit_PollAdd);
            this.grpCommunication.Controls.Add(this.dtgLabelTextUnit_HARTtag);
            this.grpCommunication.Controls.Add(this.dtgLabelTextUnit_ResponsePreamble);
            this.grpCommunication.Location = new System.Drawing.Point(17, 12);
            this.grpCommunication.Margin = new System.Windows.Forms.Padding(0);
            this.grpCommunication.Name = "grpCommunication";
            this.grpCommunication.Size = new System.Drawing.Size(311, 159);
            this.grpCommunication.TabIndex = 7;
            this.grpCommunication.TabStop = false;
            this.grpCommunication.Text = "DTM_PARA_COMM";
            // 
            // dtgLblCmbUnit_BurstModeCmd
            // 
            this.dtgLblCmbUnit_BurstModeCmd.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_BurstModeCmd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_BurstModeCmd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_BurstModeCmd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_BurstModeCmd.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_BurstModeCmd.CaptionLabel = "DTM_PARA_BURST_MD_CMD_NO";
            this.dtgLblCmbUnit_BurstModeCmd.CaptionUnit = null;
            this.dtgLblCmbUnit_BurstModeCmd.ComboWidth = 210;
            this.dtgLblCmbUnit_BurstModeCmd.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_BurstModeCmd.DataSource = null;
            this.dtgLblCmbUnit_BurstModeCmd.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit_BurstModeCmd.DropDownHeight = 106;
            this.dtgLblCmbUnit_BurstModeCmd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_BurstModeCmd.DropDownWidth = 127;
            this.dtgLblCmbUnit_BurstModeCmd.Editable = true;
            this.dtgLblCmbUnit_BurstModeCmd.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit_BurstModeCmd.FormatInfo = null;
            this.dtgLblCmbUnit_BurstModeCmd.FormattingEnabled = true;
            this.dtgLblCmbUnit_BurstModeCmd.IntegralHeight = true;
            this.dtgLblCmbUnit_BurstModeCmd.ItemHeight = 13;
            this.dtgLblCmbUnit_BurstModeCmd.LabelTextId = "DTM_PARA_BURST_MD_CMD_NO";
            this.dtgLblCmbUnit_BurstModeCmd.LeftCombo = 170;
            this.dtgLblCmbUnit_BurstModeCmd.LeftLabel = 0;
            this.dtgLblCmbUnit_BurstModeCmd.LeftUnit = 386;
            this.dtgLblCmbUnit_BurstModeCmd.Location = new System.Drawing.Point(5, 129);
            this.dtgLblCmbUnit_BurstModeCmd.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_BurstModeCmd.MaxLength = 0;
            this.dtgLblCmbUnit_BurstModeCmd.Name = "dtgLblCmbUnit_BurstModeCmd";
            this.dtgLblCmbUnit_BurstModeCmd.ObjectNameCombo = "burstCmdNumber";
            this.dtgLblCmbUnit_BurstModeCmd.ObjectNameUnit = "";
            this.dtgLblCmbUnit_BurstModeCmd.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_BurstModeCmd.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_BurstModeCmd.SelectedIndex = -1;
            this.dtgLblCmbUnit_BurstModeCmd.SelectedItem = null;
            this.dtgLblCmbUnit_BurstModeCmd.SelectedValue = null;
            this.dtgLblCmbUnit_BurstModeCmd.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.dtgLblCmbUnit_BurstModeCmd.ShowIcon = true;
            this.dtgLblCmbUnit_BurstModeCmd.Size = new System.Drawing.Size(386, 21);
            this.dtgLblCmbUnit_BurstModeCmd.Sorted = false;
            this.dtgLblCmbUnit_BurstModeCmd.SuppressResize = true;
            this.dtgLblCmbUnit_BurstModeCmd.TabIndex = 4;
            this.dtgLblCmbUnit_BurstModeCmd.ToolTipIcon = null;
            this.dtgLblCmbUnit_BurstModeCmd.ToolTipText = "TOOLTIP_PARA_BUST_MD_CMD_NO";
            this.dtgLblCmbUnit_BurstModeCmd.UnitTextId = "";
            this.dtgLblCmbUnit_BurstModeCmd.VisibleLabel = true;
            this.dtgLblCmbUnit_BurstModeCmd.VisibleUnit = true;
            this.dtgLblCmbUnit_BurstModeCmd.WidthLabel = 140;
            this.dtgLblCmbUnit_BurstModeCmd.WidthUnit = 0;
            // 
            // dtgLblCmbUnit_BurstModeStatus
            // 
            this.dtgLblCmbUnit_BurstModeStatus.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_BurstModeStatus.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_BurstModeStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit_BurstModeStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit_BurstModeStatus.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_BurstModeStatus.CaptionLabel = "DTM_PARA_BURST_MD_STATUS";
            this.dtgLblCmbUnit_BurstModeStatus.CaptionUnit = null;
            this.dtgLblCmbUnit_BurstModeStatus.ComboWidth = 210;
            this.dtgLblCmbUnit_BurstModeStatus.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_BurstModeStatus.DataSource = null;
            this.dtgLblCmbUnit_BurstModeStatus.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit_BurstModeStatus.DropDownHeight = 106;
            this.dtgLblCmbUnit_BurstModeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_BurstModeStatus.DropDownWidth = 127;
            this.dtgLblCmbUnit_BurstModeStatus.Editable = true;
            this.dtgLblCmbUnit_BurstModeStatus.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit_BurstModeStatus.FormatInfo = null;
            this.dtgLblCmbUnit_BurstModeStatus.FormattingEnabled = true;
            this.dtgLblCmbUnit_BurstModeStatus.IntegralHeight = true;
            this.dtgLblCmbUnit_BurstModeStatus.ItemHeight = 13;
            this.dtgLblCmbUnit_BurstModeStatus.LabelTextId = "DTM_PARA_BURST_MD_STATUS";
            this.dtgLblCmbUnit_BurstModeStatus.LeftCombo = 170;
            this.dtgLblCmbUnit_BurstModeStatus.LeftLabel = 0;
            this.dtgLblCmbUnit_BurstModeStatus.LeftUnit = 386;
            this.dtgLblCmbUnit_BurstModeStatus.Location = new System.Drawing.Point(5, 101);
            this.dtgLblCmbUnit_BurstModeStatus.MaxDropDownItems = 8;
            this.dtgLblCmbUnit_BurstModeStatus.MaxLength = 0;
            this.dtgLblCmbUnit_BurstModeStatus.Name = "dtgLblCmbUnit_BurstModeStatus";
            this.dtgLblCmbUnit_BurstModeStatus.ObjectNameCombo = "burstModeSelectCode";
            this.dtgLblCmbUnit_BurstModeStatus.ObjectNameUnit = "";
            this.dtgLblCmbUnit_BurstModeStatus.RegisterStatusCombo = false;
            this.dtgLblCmbUnit_BurstModeStatus.RegisterStatusUnit = false;
            this.dtgLblCmbUnit_BurstModeStatus.SelectedIndex = -1;
            this.dtgLblCmbUnit_BurstModeStatus.SelectedItem = null;
            this.dtgLblCmbUnit_BurstModeStatus.SelectedValue = null;
            this.dtgLblCmbUnit_BurstModeStatus.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.ReadWrite;
            this.dtgLblCmbUnit_BurstModeStatus.ShowIcon = true;
            this.dtgLblCmbUnit_BurstModeStatus.Size = new System.Drawing.Size(386, 21);
            this.dtgLblCmbUnit_BurstModeStatus.Sorted = false;
            this.dtgLblCmbUnit_BurstModeStatus.SuppressResize = true;
            this.dtgLblCmbUnit_BurstModeStatus.TabIndex = 3;
            this.dtgLblCmbUnit_BurstModeStatus.ToolTipIcon = null;
            this.dtgLblCmbUnit_BurstModeStatus.ToolTipText = "";
            this.dtgLblCmbUnit_BurstModeStatus.UnitTextId = "";
            this.dtgLblCmbUnit_BurstModeStatus.VisibleLabel = true;
            this.dtgLblCmbUnit_BurstModeStatus.VisibleUnit = true;
            this.dtgLblCmbUnit_BurstModeStatus.WidthLabel = 140;
            this.dtgLblCmbUnit_BurstModeStatus.WidthUnit = 0;
            // 
            // dtgLabelTextUnit_PollAdd
            // 
            this.dtgLabelTextUnit_PollAdd.AcceptsReturn = false;
            this.dtgLabelTextUnit_PollAdd.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_PollAdd.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_PollAdd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit_PollAdd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit_PollAdd.AutoSize = true;
            this.dtgLabelTextUnit_PollAdd.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit_PollAdd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_PollAdd.CaptionLabel = "DTM_PARA_POLL_ADD";
            this.dtgLabelTextUnit_PollAdd.CaptionUnit = "";
            this.dtgLabelTextUnit_PollAdd.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit_PollAdd.CycleTimeText = 0;
            this.dtgLabelTextUnit_PollAdd.CycleTimeUnit = 0;
            this.dtgLabelTextUnit_PollAdd.HideSelection = true;
            this.dtgLabelTextUnit_PollAdd.LabelTextId = "DTM_PARA_POLL_ADD";
            this.dtgLabelTextUnit_PollAdd.LeftLabel = 0;
            this.dtgLabelTextUnit_PollAdd.LeftText = 170;
            this.dtgLabelTextUnit_PollAdd.LeftUnit = 296;
            this.dtgLabelTextUnit_PollAdd.Lines = new string[0];
            this.dtgLabelTextUnit_PollAdd.Location = new System.Drawing.Point(5, 17);
            this.dtgLabelTextUnit_PollAdd.MaxLength = 32767;
            this.dtgLabelTextUnit_PollAdd.MaxLimt = "";
            this.dtgLabelTextUnit_PollAdd.MinLimt = "";
            this.dtgLabelTextUnit_PollAdd.Multiline = false;
            this.dtgLabelTextUnit_PollAdd.Name = "dtgLabelTextUnit_PollAdd";
            this.dtgLabelTextUnit_PollAdd.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_PollAdd.ObjectNameText = "pollAddr";
            this.dtgLabelTextUnit_PollAdd.ObjectNameUnit = "";
            this.dtgLabelTextUnit_PollAdd.PasswordChar = '\0';
            this.dtgLabelTextUnit_PollAdd.ReadOnly = false;
            this.dtgLabelTextUnit_PollAdd.RegisterStatusText = false;
            this.dtgLabelTextUnit_PollAdd.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_PollAdd.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit_PollAdd.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.dtgLabelTextUnit_PollAdd.SetPrecision = 0;
            this.dtgLabelTextUnit_PollAdd.ShowIcon = true;
            this.dtgLabelTextUnit_PollAdd.Size = new System.Drawing.Size(298, 20);
            this.dtgLabelTextUnit_PollAdd.SuppressResize = true;
            this.dtgLabelTextUnit_PollAdd.TabIndex = 0;
            this.dtgLabelTextUnit_PollAdd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit_PollAdd.TextWidth = 120;
            this.dtgLabelTextUnit_PollAdd.ToolTipIcon = null;
            this.dtgLabelTextUnit_PollAdd.ToolTipText = "TOOLTIP_PARA_POLL_ADD";
            this.dtgLabelTextUnit_PollAdd.UnitTextId = "";
            this.dtgLabelTextUnit_PollAdd.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_PollAdd.VisibleLabel = true;
            this.dtgLabelTextUnit_PollAdd.VisibleUnit = true;
            this.dtgLabelTextUnit_PollAdd.WidthLabel = 140;
            this.dtgLabelTextUnit_PollAdd.WidthUnit = 0;
            this.dtgLabelTextUnit_PollAdd.WordWrap = true;
            // 
            // dtgLabelTextUnit_HARTtag
            // 
            this.dtgLabelTextUnit_HARTtag.AcceptsReturn = false;
            this.dtgLabelTextUnit_HARTtag.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_HARTtag.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_HARTtag.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit_HARTtag.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit_HARTtag.AutoSize = true;
            this.dtgLabelTextUnit_HARTtag.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit_HARTtag.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_HARTtag.CaptionLabel = "DTM_PARA_HART_TAG";
            this.dtgLabelTextUnit_HARTtag.CaptionUnit = "";
            this.dtgLabelTextUnit_HARTtag.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit_HARTtag.CycleTimeText = 0;
            this.dtgLabelTextUnit_HARTtag.CycleTimeUnit = 0;
            this.dtgLabelTextUnit_HARTtag.HideSelection = true;
            this.dtgLabelTextUnit_HARTtag.LabelTextId = "DTM_PARA_HART_TAG";
            this.dtgLabelTextUnit_HARTtag.LeftLabel = 0;
            this.dtgLabelTextUnit_HARTtag.LeftText = 170;
            this.dtgLabelTextUnit_HARTtag.LeftUnit = 296;
            this.dtgLabelTextUnit_HARTtag.Lines = new string[0];
            this.dtgLabelTextUnit_HARTtag.Location = new System.Drawing.Point(5, 45);
            this.dtgLabelTextUnit_HARTtag.MaxLength = 32767;
            this.dtgLabelTextUnit_HARTtag.MaxLimt = "";
            this.dtgLabelTextUnit_HARTtag.MinLimt = "";
            this.dtgLabelTextUnit_HARTtag.Multiline = false;
            this.dtgLabelTextUnit_HARTtag.Name = "dtgLabelTextUnit_HARTtag";
            this.dtgLabelTextUnit_HARTtag.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_HARTtag.ObjectNameText = "Paramtag";
            this.dtgLabelTextUnit_HARTtag.ObjectNameUnit = "";
            this.dtgLabelTextUnit_HARTtag.PasswordChar = '\0';
            this.dtgLabelTextUnit_HARTtag.ReadOnly = false;
            this.dtgLabelTextUnit_HARTtag.RegisterStatusText = false;
            this.dtgLabelTextUnit_HARTtag.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_HARTtag.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit_HARTtag.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.dtgLabelTextUnit_HARTtag.SetPrecision = 0;
            this.dtgLabelTextUnit_HARTtag.ShowIcon = true;
            this.dtgLabelTextUnit_HARTtag.Size = new System.Drawing.Size(298, 20);
            this.dtgLabelTextUnit_HARTtag.SuppressResize = true;
            this.dtgLabelTextUnit_HARTtag.TabIndex = 1;
            this.dtgLabelTextUnit_HARTtag.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit_HARTtag.TextWidth = 120;
            this.dtgLabelTextUnit_HARTtag.ToolTipIcon = null;
            this.dtgLabelTextUnit_HARTtag.ToolTipText = "";
            this.dtgLabelTextUnit_HARTtag.UnitTextId = "";
            this.dtgLabelTextUnit_HARTtag.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_HARTtag.VisibleLabel = true;
            this.dtgLabelTextUnit_HARTtag.VisibleUnit = true;
            this.dtgLabelTextUnit_HARTtag.WidthLabel = 140;
            this.dtgLabelTextUnit_HARTtag.WidthUnit = 0;
            this.dtgLabelTextUnit_HARTtag.WordWrap = true;
            // 
            // dtgLabelTextUnit_ResponsePreamble
            // 
            this.dtgLabelTextUnit_ResponsePreamble.AcceptsReturn = false;
            this.dtgLabelTextUnit_ResponsePreamble.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLabelTextUnit_ResponsePreamble.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLabelTextUnit_ResponsePreamble.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.dtgLabelTextUnit_ResponsePreamble.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.dtgLabelTextUnit_ResponsePreamble.AutoSize = true;
            this.dtgLabelTextUnit_ResponsePreamble.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLabelTextUnit_ResponsePreamble.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtgLabelTextUnit_ResponsePreamble.CaptionLabel = "DTM_PARA_RES_PREAMBLE";
            this.dtgLabelTextUnit_ResponsePreamble.CaptionUnit = "";
            this.dtgLabelTextUnit_ResponsePreamble.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.dtgLabelTextUnit_ResponsePreamble.CycleTimeText = 0;
            this.dtgLabelTextUnit_ResponsePreamble.CycleTimeUnit = 0;
            this.dtgLabelTextUnit_ResponsePreamble.HideSelection = true;
            this.dtgLabelTextUnit_ResponsePreamble.LabelTextId = "DTM_PARA_RES_PREAMBLE";
            this.dtgLabelTextUnit_ResponsePreamble.LeftLabel = 0;
            this.dtgLabelTextUnit_ResponsePreamble.LeftText = 170;
            this.dtgLabelTextUnit_ResponsePreamble.LeftUnit = 296;
            this.dtgLabelTextUnit_ResponsePreamble.Lines = new string[0];
            this.dtgLabelTextUnit_ResponsePreamble.Location = new System.Drawing.Point(5, 73);
            this.dtgLabelTextUnit_ResponsePreamble.MaxLength = 32767;
            this.dtgLabelTextUnit_ResponsePreamble.MaxLimt = "";
            this.dtgLabelTextUnit_ResponsePreamble.MinLimt = "";
            this.dtgLabelTextUnit_ResponsePreamble.Multiline = false;
            this.dtgLabelTextUnit_ResponsePreamble.Name = "dtgLabelTextUnit_ResponsePreamble";
            this.dtgLabelTextUnit_ResponsePreamble.ObjectNameDispVal = "";
            this.dtgLabelTextUnit_ResponsePreamble.ObjectNameText = "numberRespPream";
            this.dtgLabelTextUnit_ResponsePreamble.ObjectNameUnit = "";
            this.dtgLabelTextUnit_ResponsePreamble.PasswordChar = '\0';
            this.dtgLabelTextUnit_ResponsePreamble.ReadOnly = false;
            this.dtgLabelTextUnit_ResponsePreamble.RegisterStatusText = false;
            this.dtgLabelTextUnit_ResponsePreamble.RegisterStatusUnit = false;
            this.dtgLabelTextUnit_ResponsePreamble.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dtgLabelTextUnit_ResponsePreamble.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.ReadWrite;
            this.dtgLabelTextUnit_ResponsePreamble.SetPrecision = 0;
            this.dtgLabelTextUnit_ResponsePreamble.ShowIcon = true;
            this.dtgLabelTextUnit_ResponsePreamble.Size = new System.Drawing.Size(298, 20);
            this.dtgLabelTextUnit_ResponsePreamble.SuppressResize = true;
            this.dtgLabelTextUnit_ResponsePreamble.TabIndex = 2;
            this.dtgLabelTextUnit_ResponsePreamble.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.dtgLabelTextUnit_ResponsePreamble.TextWidth = 120;
            this.dtgLabelTextUnit_ResponsePreamble.ToolTipIcon = null;
            this.dtgLabelTextUnit_ResponsePreamble.ToolTipText = "TOOLTIP_PARA_RES_PREAMBLE";
            this.dtgLabelTextUnit_ResponsePreamble.UnitTextId = "";
            this.dtgLabelTextUnit_ResponsePreamble.UseSystemPasswordChar = false;
            this.dtgLabelTextUnit_ResponsePreamble.VisibleLabel = true;
            this.dtgLabelTextUnit_ResponsePreamble.VisibleUnit = true;
            this.dtgLabelTextUnit_ResponsePreamble.WidthLabel = 140;
            this.dtgLabelTextUnit_ResponsePreamble.WidthUnit = 0;
            this.dtgLabelTextUnit_ResponsePreamble.WordWrap = true;
            // 
            // Communication
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpCommunication);
            this.Name = "Communication";
            this.Size = new System.Drawing.Size(342, 184);
            this.grpCommunication.ResumeLayout(false);
            this.grpCommunication.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCommunication;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit_HARTtag;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit_BurstModeCmd;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit dtgLblCmbUnit_BurstModeStatus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit_PollAdd;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit_ResponsePreamble;
    }
}
