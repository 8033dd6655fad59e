namespace QUAVARO
{
    partial class AutoBuffCalSeq1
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
            this.dtgLblCalBuffType = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblBuffTyp = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblCalBuffer1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblBuffVal1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblCalBuffer2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblBuffVal2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblStartMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffType);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffTyp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer1);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal1);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer2);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal2);
            this.grpAutoBuffCal.Controls.Add(this.lblStartMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(305, 166);
            this.grpAutoBuffCal.TabIndex = 16;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblCalBuffType
            // 
            this.dtgLblCalBuffType.AutoSize = true;
            this.dtgLblCalBuffType.Caption = "DTM_CAL_BUFFER_TYPE";
            this.dtgLblCalBuffType.LabelTextID = "DTM_CAL_BUFFER_TYPE";
            this.dtgLblCalBuffType.Location = new System.Drawing.Point(8, 26);
            this.dtgLblCalBuffType.Name = "dtgLblCalBuffType";
            this.dtgLblCalBuffType.ObjectNameLabel = "";
            this.dtgLblCalBuffType.SetPrecision = 2;
            this.dtgLblCalBuffType.Size = new System.Drawing.Size(140, 13);
            this.dtgLblCalBuffType.TabIndex = 50;
            this.dtgLblCalBuffType.Text = "DTM_CAL_BUFFER_TYPE";
            this.dtgLblCalBuffType.ToolTipTextID = "";
            // 
            // dtgLblBuffTyp
            // 
            this.dtgLblBuffTyp.AutoSize = true;
            this.dtgLblBuffTyp.Caption = "dtgLabel4";
            this.dtgLblBuffTyp.LabelTextID = "";
            this.dtgLblBuffTyp.Location = new System.Drawing.Point(156, 26);
            this.dtgLblBuffTyp.Name = "dtgLblBuffTyp";
            this.dtgLblBuffTyp.ObjectNameLabel = "bufferType";
            this.dtgLblBuffTyp.SetPrecision = 2;
            this.dtgLblBuffTyp.Size = new System.Drawing.Size(120, 13);
            this.dtgLblBuffTyp.TabIndex = 51;
            this.dtgLblBuffTyp.Text = "dtgLabel4";
            this.dtgLblBuffTyp.ToolTipTextID = "";
            // 
            // dtgLblCalBuffer1
            // 
            this.dtgLblCalBuffer1.AutoSize = true;
            this.dtgLblCalBuffer1.Caption = "DTM_CAL_BUFFER_1_VAL";
            this.dtgLblCalBuffer1.LabelTextID = "DTM_CAL_BUFFER_1_VAL";
            this.dtgLblCalBuffer1.Location = new System.Drawing.Point(8, 46);
            this.dtgLblCalBuffer1.Name = "dtgLblCalBuffer1";
            this.dtgLblCalBuffer1.ObjectNameLabel = "";
            this.dtgLblCalBuffer1.SetPrecision = 2;
            this.dtgLblCalBuffer1.Size = new System.Drawing.Size(140, 13);
            this.dtgLblCalBuffer1.TabIndex = 52;
            this.dtgLblCalBuffer1.Text = "DTM_CAL_BUFFER_1_VAL";
            this.dtgLblCalBuffer1.ToolTipTextID = "";
            // 
            // dtgLblBuffVal1
            // 
            this.dtgLblBuffVal1.AutoSize = true;
            this.dtgLblBuffVal1.Caption = "dtgLabel4";
            this.dtgLblBuffVal1.LabelTextID = "";
            this.dtgLblBuffVal1.Location = new System.Drawing.Point(156, 46);
            this.dtgLblBuffVal1.Name = "dtgLblBuffVal1";
            this.dtgLblBuffVal1.ObjectNameLabel = "bufferValue1";
            this.dtgLblBuffVal1.SetPrecision = 2;
            this.dtgLblBuffVal1.Size = new System.Drawing.Size(54, 13);
            this.dtgLblBuffVal1.TabIndex = 53;
            this.dtgLblBuffVal1.Text = "dtgLabel4";
            this.dtgLblBuffVal1.ToolTipTextID = "";
            // 
            // dtgLblCalBuffer2
            // 
            this.dtgLblCalBuffer2.AutoSize = true;
            this.dtgLblCalBuffer2.Caption = "DTM_CAL_BUFFER_2_VAL";
            this.dtgLblCalBuffer2.LabelTextID = "DTM_CAL_BUFFER_2_VAL";
            this.dtgLblCalBuffer2.Location = new System.Drawing.Point(8, 66);
            this.dtgLblCalBuffer2.Name = "dtgLblCalBuffer2";
            this.dtgLblCalBuffer2.ObjectNameLabel = "";
            this.dtgLblCalBuffer2.SetPrecision = 2;
            this.dtgLblCalBuffer2.Size = new System.Drawing.Size(140, 13);
            this.dtgLblCalBuffer2.TabIndex = 54;
            this.dtgLblCalBuffer2.Text = "DTM_CAL_BUFFER_2_VAL";
            this.dtgLblCalBuffer2.ToolTipTextID = "";
            // 
            // dtgLblBuffVal2
            // 
            this.dtgLblBuffVal2.AutoSize = true;
            this.dtgLblBuffVal2.Caption = "dtgLabel4";
            this.dtgLblBuffVal2.LabelTextID = "";
            this.dtgLblBuffVal2.Location = new System.Drawing.Point(156, 66);
            this.dtgLblBuffVal2.Name = "dtgLblBuffVal2";
            this.dtgLblBuffVal2.ObjectNameLabel = "bufferValue2";
            this.dtgLblBuffVal2.SetPrecision = 2;
            this.dtgLblBuffVal2.Size = new System.Drawing.Size(54, 13);
            this.dtgLblBuffVal2.TabIndex = 55;
            this.dtgLblBuffVal2.Text = "dtgLabel4";
            this.dtgLblBuffVal2.ToolTipTextID = "";
            // 
            // lblStartMsg
            // 
            this.lblStartMsg.Location = new System.Drawing.Point(8, 90);
            this.lblStartMsg.Name = "lblStartMsg";
            this.lblStartMsg.Size = new System.Drawing.Size(280, 31);
            this.lblStartMsg.TabIndex = 45;
            this.lblStartMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_START_MSG";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(8, 128);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 1;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(210, 128);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // AutoBuffCalSeq1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq1";
            this.Size = new System.Drawing.Size(369, 199);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Label lblStartMsg;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalBuffType;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblBuffTyp;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalBuffer1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblBuffVal1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalBuffer2;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblBuffVal2;
    }
}
