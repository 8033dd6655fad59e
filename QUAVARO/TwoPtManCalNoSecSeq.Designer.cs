namespace QUAVARO
{
    partial class TwoPtManCalNoSecSeq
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
            this.btnOk = new System.Windows.Forms.Button();
            this.lblPressOkMsg = new System.Windows.Forms.Label();
            this.lblNotStartedMsg = new System.Windows.Forms.Label();
            this.grpTwoPtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTwoPtManualCal
            // 
            this.grpTwoPtManualCal.Controls.Add(this.btnOk);
            this.grpTwoPtManualCal.Controls.Add(this.lblPressOkMsg);
            this.grpTwoPtManualCal.Controls.Add(this.lblNotStartedMsg);
            this.grpTwoPtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpTwoPtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpTwoPtManualCal.Name = "grpTwoPtManualCal";
            this.grpTwoPtManualCal.Size = new System.Drawing.Size(240, 117);
            this.grpTwoPtManualCal.TabIndex = 50;
            this.grpTwoPtManualCal.TabStop = false;
            this.grpTwoPtManualCal.Text = "DTM_CAL_2_PT_MANUAL_CAL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(150, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // lblPressOkMsg
            // 
            this.lblPressOkMsg.Location = new System.Drawing.Point(7, 57);
            this.lblPressOkMsg.Name = "lblPressOkMsg";
            this.lblPressOkMsg.Size = new System.Drawing.Size(225, 22);
            this.lblPressOkMsg.TabIndex = 45;
            this.lblPressOkMsg.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // lblNotStartedMsg
            // 
            this.lblNotStartedMsg.Location = new System.Drawing.Point(7, 24);
            this.lblNotStartedMsg.Name = "lblNotStartedMsg";
            this.lblNotStartedMsg.Size = new System.Drawing.Size(225, 30);
            this.lblNotStartedMsg.TabIndex = 45;
            this.lblNotStartedMsg.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1";
            // 
            // TwoPtManCalNoSecSeq
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpTwoPtManualCal);
            this.Name = "TwoPtManCalNoSecSeq";
            this.Size = new System.Drawing.Size(268, 143);
            this.grpTwoPtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTwoPtManualCal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblPressOkMsg;
        private System.Windows.Forms.Label lblNotStartedMsg;
    }
}
