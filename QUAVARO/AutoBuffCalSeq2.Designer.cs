namespace QUAVARO
{
    partial class AutoBuffCalSeq2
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
            this.dtgLblCalBuffer1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblBuffVal1 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblImmerseMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer1);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffVal1);
            this.grpAutoBuffCal.Controls.Add(this.lblImmerseMsg);
            this.grpAutoBuffCal.Controls.Add(this.btnAbort);
            this.grpAutoBuffCal.Controls.Add(this.btnContinue);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(305, 131);
            this.grpAutoBuffCal.TabIndex = 16;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // dtgLblCalBuffer1
            // 
            this.dtgLblCalBuffer1.AutoSize = true;
            this.dtgLblCalBuffer1.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.Location = new System.Drawing.Point(8, 26);
            this.dtgLblCalBuffer1.Name = "dtgLblCalBuffer1";
            this.dtgLblCalBuffer1.ObjectNameLabel = "";
            this.dtgLblCalBuffer1.SetPrecision = 2;
            this.dtgLblCalBuffer1.Size = new System.Drawing.Size(140, 13);
            this.dtgLblCalBuffer1.TabIndex = 50;
            this.dtgLblCalBuffer1.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER1";
            this.dtgLblCalBuffer1.ToolTipTextID = "";
            // 
            // dtgLblBuffVal1
            // 
            this.dtgLblBuffVal1.AutoSize = true;
            this.dtgLblBuffVal1.Caption = "dtgLabel4";
            this.dtgLblBuffVal1.LabelTextID = "";
            this.dtgLblBuffVal1.Location = new System.Drawing.Point(156, 26);
            this.dtgLblBuffVal1.Name = "dtgLblBuffVal1";
            this.dtgLblBuffVal1.ObjectNameLabel = "bufferValue1";
            this.dtgLblBuffVal1.SetPrecision = 2;
            this.dtgLblBuffVal1.Size = new System.Drawing.Size(54, 13);
            this.dtgLblBuffVal1.TabIndex = 51;
            this.dtgLblBuffVal1.Text = "dtgLabel4";
            this.dtgLblBuffVal1.ToolTipTextID = "";
            // 
            // lblImmerseMsg
            // 
            this.lblImmerseMsg.Location = new System.Drawing.Point(8, 55);
            this.lblImmerseMsg.Name = "lblImmerseMsg";
            this.lblImmerseMsg.Size = new System.Drawing.Size(280, 31);
            this.lblImmerseMsg.TabIndex = 45;
            this.lblImmerseMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_IMME_SENS_BUFFER1";
            // 
            // btnAbort
            // 
            this.btnAbort.Location = new System.Drawing.Point(8, 92);
            this.btnAbort.Name = "btnAbort";
            this.btnAbort.Size = new System.Drawing.Size(75, 23);
            this.btnAbort.TabIndex = 1;
            this.btnAbort.Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT";
            this.btnAbort.UseVisualStyleBackColor = true;
            this.btnAbort.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(210, 92);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.button1_Click);
            // 
            // AutoBuffCalSeq2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq2";
            this.Size = new System.Drawing.Size(369, 179);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.grpAutoBuffCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAutoBuffCal;
        private System.Windows.Forms.Label lblImmerseMsg;
        private System.Windows.Forms.Button btnAbort;
        private System.Windows.Forms.Button btnContinue;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalBuffer1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblBuffVal1;
    }
}
