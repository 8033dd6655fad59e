namespace QUAVARO
{
    partial class TwoPtManCalSeq2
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
            this.grpTwoPtManualCal = new System.Windows.Forms.GroupBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblImmerseMsg = new System.Windows.Forms.Label();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.btnContinue);
            this.grpTwoPtManualCal.Controls.Add(this.lblImmerseMsg);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(451, 87);
            this.grpTwoPtManualCal.TabIndex = 54;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(337, 49);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(90, 23);
            this.btnContinue.TabIndex = 0;
            this.btnContinue.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // lblImmerseMsg
            // 
            this.lblImmerseMsg.Location = new System.Drawing.Point(8, 22);
            this.lblImmerseMsg.Name = "lblImmerseMsg";
            this.lblImmerseMsg.Size = new System.Drawing.Size(420, 22);
            this.lblImmerseMsg.TabIndex = 45;
            this.lblImmerseMsg.Text = "DTM_CAL_1_PT_MAN_CAL_MSG2";
            // 
            // TwoPtManCalSeq2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalSeq2";
            this.Size = new System.Drawing.Size(542, 120);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblImmerseMsg;
    }
}
