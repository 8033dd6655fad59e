namespace QUAVARO
{
    partial class TempCalSeqNoSecSeq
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
            this.grpTemperatureCal = new System.Windows.Forms.GroupBox();
            this.btnNoSecSeqOk = new System.Windows.Forms.Button();
            this.lblNoSecondSeqMsg2 = new System.Windows.Forms.Label();
            this.lblNoSecondSeqMsg1 = new System.Windows.Forms.Label();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.btnNoSecSeqOk);
            this.grpTemperatureCal.Controls.Add(this.lblNoSecondSeqMsg2);
            this.grpTemperatureCal.Controls.Add(this.lblNoSecondSeqMsg1);
            this.grpTemperatureCal.Location = new System.Drawing.Point(17, 12);
            this.grpTemperatureCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new System.Drawing.Size(288, 117);
            this.grpTemperatureCal.TabIndex = 50;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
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
            // TempCalSeqNoSecSeq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeqNoSecSeq";
            this.Size = new System.Drawing.Size(322, 146);
            this.grpTemperatureCal.ResumeLayout(false);
            this.grpTemperatureCal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTemperatureCal;
        private System.Windows.Forms.Button btnNoSecSeqOk;
        private System.Windows.Forms.Label lblNoSecondSeqMsg2;
        private System.Windows.Forms.Label lblNoSecondSeqMsg1;
    }
}
