namespace QUAVARO
{
    partial class AutoBuffCalNoSecSeq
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
            this.grpAutoBufferCal = new System.Windows.Forms.GroupBox();
            this.btnNoSecSeqOk = new System.Windows.Forms.Button();
            this.lblNoSecondSeqMsg2 = new System.Windows.Forms.Label();
            this.lblNoSecondSeqMsg1 = new System.Windows.Forms.Label();
            this.grpAutoBufferCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAutoBufferCal
            // 
            this.grpAutoBufferCal.Controls.Add(this.btnNoSecSeqOk);
            this.grpAutoBufferCal.Controls.Add(this.lblNoSecondSeqMsg2);
            this.grpAutoBufferCal.Controls.Add(this.lblNoSecondSeqMsg1);
            this.grpAutoBufferCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBufferCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBufferCal.Name = "grpAutoBufferCal";
            this.grpAutoBufferCal.Size = new System.Drawing.Size(288, 117);
            this.grpAutoBufferCal.TabIndex = 50;
            this.grpAutoBufferCal.TabStop = false;
            this.grpAutoBufferCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // btnNoSecSeqOk
            // 
            this.btnNoSecSeqOk.Location = new System.Drawing.Point(182, 82);
            this.btnNoSecSeqOk.Name = "btnNoSecSeqOk";
            this.btnNoSecSeqOk.Size = new System.Drawing.Size(75, 23);
            this.btnNoSecSeqOk.TabIndex = 0;
            this.btnNoSecSeqOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnNoSecSeqOk.UseVisualStyleBackColor = true;
            this.btnNoSecSeqOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblNoSecondSeqMsg2
            // 
            this.lblNoSecondSeqMsg2.Location = new System.Drawing.Point(7, 57);
            this.lblNoSecondSeqMsg2.Name = "lblNoSecondSeqMsg2";
            this.lblNoSecondSeqMsg2.Size = new System.Drawing.Size(201, 22);
            this.lblNoSecondSeqMsg2.TabIndex = 45;
            this.lblNoSecondSeqMsg2.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // lblNoSecondSeqMsg1
            // 
            this.lblNoSecondSeqMsg1.AutoSize = true;
            this.lblNoSecondSeqMsg1.Location = new System.Drawing.Point(7, 24);
            this.lblNoSecondSeqMsg1.Name = "lblNoSecondSeqMsg1";
            this.lblNoSecondSeqMsg1.Size = new System.Drawing.Size(226, 13);
            this.lblNoSecondSeqMsg1.TabIndex = 45;
            this.lblNoSecondSeqMsg1.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1";
            // 
            // AutoBuffCalNoSecSeq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBufferCal);
            this.Name = "AutoBuffCalNoSecSeq";
            this.Size = new System.Drawing.Size(322, 146);
            this.grpAutoBufferCal.ResumeLayout(false);
            this.grpAutoBufferCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAutoBufferCal;
        private System.Windows.Forms.Button btnNoSecSeqOk;
        private System.Windows.Forms.Label lblNoSecondSeqMsg2;
        private System.Windows.Forms.Label lblNoSecondSeqMsg1;
    }
}
