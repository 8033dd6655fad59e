namespace QUAVARO
{
    partial class TempCalSeq4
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
            this.btnOk = new System.Windows.Forms.Button();
            this.lblPressOkMsg = new System.Windows.Forms.Label();
            this.lblCalFailedMsg = new System.Windows.Forms.Label();
            this.grpTemperatureCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTemperatureCal
            // 
            this.grpTemperatureCal.Controls.Add(this.btnOk);
            this.grpTemperatureCal.Controls.Add(this.lblPressOkMsg);
            this.grpTemperatureCal.Controls.Add(this.lblCalFailedMsg);
            this.grpTemperatureCal.Location = new System.Drawing.Point(17, 12);
            this.grpTemperatureCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTemperatureCal.Name = "grpTemperatureCal";
            this.grpTemperatureCal.Size = new System.Drawing.Size(271, 111);
            this.grpTemperatureCal.TabIndex = 13;
            this.grpTemperatureCal.TabStop = false;
            this.grpTemperatureCal.Text = "DTM_TEMP_CAL1";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(174, 76);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(81, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblPressOkMsg
            // 
            this.lblPressOkMsg.Location = new System.Drawing.Point(7, 50);
            this.lblPressOkMsg.Name = "lblPressOkMsg";
            this.lblPressOkMsg.Size = new System.Drawing.Size(248, 22);
            this.lblPressOkMsg.TabIndex = 45;
            this.lblPressOkMsg.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // lblCalFailedMsg
            // 
            this.lblCalFailedMsg.Location = new System.Drawing.Point(7, 24);
            this.lblCalFailedMsg.Name = "lblCalFailedMsg";
            this.lblCalFailedMsg.Size = new System.Drawing.Size(248, 22);
            this.lblCalFailedMsg.TabIndex = 45;
            this.lblCalFailedMsg.Text = "DTM_CAL_TEMP_CAL_FAILED";
            // 
            // TempCalSeq4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTemperatureCal);
            this.Name = "TempCalSeq4";
            this.Size = new System.Drawing.Size(305, 137);
            this.grpTemperatureCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTemperatureCal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblPressOkMsg;
        private System.Windows.Forms.Label lblCalFailedMsg;
    }
}
