namespace QUAVARO
{
    partial class DiagnosisConfiguration
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagnosisConfiguration));
            this.imglstIcons = new System.Windows.Forms.ImageList(this.components);
            this.gbxGeneralSettings = new System.Windows.Forms.GroupBox();
            this.dtgAlarmBellOn = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.dtgLblCalWarnMsg = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpCalWarn = new System.Windows.Forms.GroupBox();
            this.gbxGeneralSettings.SuspendLayout();
            this.diagConfigTree = new DiagnosisTree();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpCalWarn.SuspendLayout();
            this.SuspendLayout();
            // 
            // imglstIcons
            // 
            this.imglstIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstIcons.ImageStream")));
            this.imglstIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstIcons.Images.SetKeyName(0, "Blank.ico");
            this.imglstIcons.Images.SetKeyName(1, "value is changed by user.ico");
            // 
            // gbxGeneralSettings
            // 
            this.gbxGeneralSettings.Controls.Add(this.dtgAlarmBellOn);
            this.gbxGeneralSettings.Location = new System.Drawing.Point(18, 501);
            this.gbxGeneralSettings.Name = "gbxGeneralSettings";
            this.gbxGeneralSettings.Size = new System.Drawing.Size(546, 42);
            this.gbxGeneralSettings.TabIndex = 1;
            this.gbxGeneralSettings.TabStop = false;
            this.gbxGeneralSettings.Text = "DTM_GENERALSETTINGS";
            // 
            // dtgAlarmBellOn
            // 
            this.dtgAlarmBellOn.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgAlarmBellOn.CaptionTextID = "DTM_ALARMBELLON";
            this.dtgAlarmBellOn.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgAlarmBellOn.CheckBoxText = "DTM_ALARMBELLON";
            this.dtgAlarmBellOn.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgAlarmBellOn.CycleTimeCheck = 0;
            this.dtgAlarmBellOn.Image = null;
            this.dtgAlarmBellOn.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgAlarmBellOn.ImageList = null;
            this.dtgAlarmBellOn.Location = new System.Drawing.Point(13, 19);
            this.dtgAlarmBellOn.Name = "dtgAlarmBellOn";
            this.dtgAlarmBellOn.ObjectNameCheck = "ALARM_BELL_ENABLE";
            this.dtgAlarmBellOn.RegisterStatus = false;
            this.dtgAlarmBellOn.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.Blank;
            this.dtgAlarmBellOn.ShowIcon = true;
            this.dtgAlarmBellOn.Size = new System.Drawing.Size(165, 17);
            this.dtgAlarmBellOn.TabIndex = 1;
            this.dtgAlarmBellOn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgAlarmBellOn.ToolTipIcon = null;
            this.dtgAlarmBellOn.ToolTipText = "DTM_ALARMBELLONTOOLTIP";
            this.dtgAlarmBellOn.CheckedChanged += new System.EventHandler(this.dtgAlarmBellOn_CheckedChanged);
            // 
            // dtgLblCalWarnMsg
            // 
            this.dtgLblCalWarnMsg.Caption = "DTM_DIAG_CONF_WARNING";
            this.dtgLblCalWarnMsg.LabelTextID = "DtmCalWarMsg";
            this.dtgLblCalWarnMsg.Location = new System.Drawing.Point(59, 24);
            this.dtgLblCalWarnMsg.Name = "dtgLblCalWarnMsg";
            this.dtgLblCalWarnMsg.ObjectNameLabel = "";
            this.dtgLblCalWarnMsg.SetPrecision = 2;
            this.dtgLblCalWarnMsg.Size = new System.Drawing.Size(468, 35);
            this.dtgLblCalWarnMsg.TabIndex = 44;
            this.dtgLblCalWarnMsg.Text = "DTM_DIAG_CONF_WARNING";
            this.dtgLblCalWarnMsg.ToolTipTextID = "";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(9, 14);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(44, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 45;
            this.pictureBox1.TabStop = false;
            // 
            // grpCalWarn
            // 
            this.grpCalWarn.Controls.Add(this.pictureBox1);
            this.grpCalWarn.Controls.Add(this.dtgLblCalWarnMsg);
            this.grpCalWarn.Location = new System.Drawing.Point(17, 12);
            this.grpCalWarn.Margin = new System.Windows.Forms.Padding(0);
            this.grpCalWarn.Name = "grpCalWarn";
            this.grpCalWarn.Size = new System.Drawing.Size(546, 62);
            this.grpCalWarn.TabIndex = 57;
            this.grpCalWarn.TabStop = false;
            this.grpCalWarn.Text = "Warning";
            // 
            // diagConfigTree
            // 
            this.diagConfigTree.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.diagConfigTree.ConfigFileName = null;
            this.diagConfigTree.Location = new System.Drawing.Point(17, 78);
            this.diagConfigTree.Name = "diagConfigTree";
            this.diagConfigTree.Size = new System.Drawing.Size(546, 420);
            this.diagConfigTree.TabIndex = 0;
            // 
            // DiagnosisConfiguration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpCalWarn);
            this.Controls.Add(this.diagConfigTree);
            this.Controls.Add(this.gbxGeneralSettings);
            this.Name = "DiagnosisConfiguration";
            this.Size = new System.Drawing.Size(579, 567);
            this.gbxGeneralSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpCalWarn.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox gbxGeneralSettings;
        private System.Windows.Forms.ImageList imglstIcons;
        private DRAVEVIO.DTM500.Library.DTGCheckBox dtgAlarmBellOn;
        private DiagnosisTree diagConfigTree;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalWarnMsg;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.GroupBox grpCalWarn;
    }
}
