namespace QUAVARO
{
    partial class AutoBuffCalSeq4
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
            this.dtgLblBuffTyp = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblCalNewVal = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.dtgLblCalBuffer2 = new DRAVEVIO.DTM500.Library.DTGLabel();
            this.lblImmerseMsg = new System.Windows.Forms.Label();
            this.btnAbort = new System.Windows.Forms.Button();
            this.btnContinue = new System.Windows.Forms.Button();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblBuffTyp);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalNewVal);
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCalBuffer2);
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
            // dtgLblBuffTyp
            // 
            this.dtgLblBuffTyp.AutoSize = true;
            this.dtgLblBuffTyp.Caption = "dtgLabel4";
            this.dtgLblBuffTyp.LabelTextID = "";
            this.dtgLblBuffTyp.Location = new System.Drawing.Point(156, 26);
            this.dtgLblBuffTyp.Name = "dtgLblBuffTyp";
            this.dtgLblBuffTyp.ObjectNameLabel = "bufferType";
            this.dtgLblBuffTyp.SetPrecision = 2;
            this.dtgLblBuffTyp.Size = new System.Drawing.Size(54, 13);
            this.dtgLblBuffTyp.TabIndex = 66;
            this.dtgLblBuffTyp.Text = "dtgLabel4";
            this.dtgLblBuffTyp.ToolTipTextID = "";
            // 
            // dtgLblCalNewVal
            // 
            this.dtgLblCalNewVal.AutoSize = true;
            this.dtgLblCalNewVal.Caption = "dtgLabel4";
            this.dtgLblCalNewVal.LabelTextID = "";
            this.dtgLblCalNewVal.Location = new System.Drawing.Point(122, 26);
            this.dtgLblCalNewVal.Name = "dtgLblCalNewVal";
            this.dtgLblCalNewVal.ObjectNameLabel = "calibrationNewValue";
            this.dtgLblCalNewVal.SetPrecision = 2;
            this.dtgLblCalNewVal.Size = new System.Drawing.Size(54, 13);
            this.dtgLblCalNewVal.TabIndex = 50;
            this.dtgLblCalNewVal.Text = "dtgLabel4";
            this.dtgLblCalNewVal.ToolTipTextID = "";
            // 
            // dtgLblCalBuffer2
            // 
            this.dtgLblCalBuffer2.AutoSize = true;
            this.dtgLblCalBuffer2.Caption = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuffer2.LabelTextID = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuffer2.Location = new System.Drawing.Point(8, 26);
            this.dtgLblCalBuffer2.Name = "dtgLblCalBuffer2";
            this.dtgLblCalBuffer2.ObjectNameLabel = "";
            this.dtgLblCalBuffer2.SetPrecision = 2;
            this.dtgLblCalBuffer2.Size = new System.Drawing.Size(206, 13);
            this.dtgLblCalBuffer2.TabIndex = 51;
            this.dtgLblCalBuffer2.Text = "DTM_CAL_AUTO_BUFF_CAL_BUFFER2";
            this.dtgLblCalBuffer2.ToolTipTextID = "";
            // 
            // lblImmerseMsg
            // 
            this.lblImmerseMsg.Location = new System.Drawing.Point(8, 55);
            this.lblImmerseMsg.Name = "lblImmerseMsg";
            this.lblImmerseMsg.Size = new System.Drawing.Size(280, 31);
            this.lblImmerseMsg.TabIndex = 45;
            this.lblImmerseMsg.Text = "DTM_CAL_AUTO_BUFF_CAL_IMME_SENS_BUFFER2";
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
            // AutoBuffCalSeq4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutoBuffCalSeq4";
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
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalNewVal;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblCalBuffer2;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLblBuffTyp;
    }
}
