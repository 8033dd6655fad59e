namespace QUAVARO
{
    partial class OnePtManCalSeq1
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
            this.grpOnePtManualCal = new System.Windows.Forms.GroupBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.lblPressOkMsg = new System.Windows.Forms.Label();
            this.lblNotStartedMsg = new System.Windows.Forms.Label();
            this.grpOnePtManualCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOnePtManualCal
            // 
            this.grpOnePtManualCal.Controls.Add(this.btnOk);
            this.grpOnePtManualCal.Controls.Add(this.lblPressOkMsg);
            this.grpOnePtManualCal.Controls.Add(this.lblNotStartedMsg);
            this.grpOnePtManualCal.Location = new System.Drawing.Point(17, 12);
            this.grpOnePtManualCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpOnePtManualCal.Name = "grpOnePtManualCal";
            this.grpOnePtManualCal.Size = new System.Drawing.Size(420, 117);
            this.grpOnePtManualCal.TabIndex = 50;
            this.grpOnePtManualCal.TabStop = false;
            this.grpOnePtManualCal.Text = "DTM_CAL_1_PT_MAN_CAL";
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(330, 82);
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
            this.lblPressOkMsg.Size = new System.Drawing.Size(300, 22);
            this.lblPressOkMsg.TabIndex = 45;
            this.lblPressOkMsg.Text = "DTM_CAL_PRESS_OK_MSG";
            // 
            // lblNotStartedMsg
            // 
            this.lblNotStartedMsg.Location = new System.Drawing.Point(7, 24);
            this.lblNotStartedMsg.Name = "lblNotStartedMsg";
            this.lblNotStartedMsg.Size = new System.Drawing.Size(400, 30);
            this.lblNotStartedMsg.TabIndex = 45;
            this.lblNotStartedMsg.Text = "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1";
            // 
            // OnePtManCalSeq1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpOnePtManualCal);
            this.Name = "OnePtManCalSeq1";
            this.Size = new System.Drawing.Size(459, 146);
            this.grpOnePtManualCal.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOnePtManualCal;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Label lblPressOkMsg;
        private System.Windows.Forms.Label lblNotStartedMsg;
    }
}
