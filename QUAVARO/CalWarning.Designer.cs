namespace QUAVARO
{
    partial class CalWarning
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
            this.grpCalWarning = new System.Windows.Forms.GroupBox();
            this.picCalWarning = new System.Windows.Forms.PictureBox();
            this.lblCalWarningMsg = new System.Windows.Forms.Label();
            this.grpCalWarning.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCalWarning)).BeginInit();
            this.SuspendLayout();
            // 
            // grpCalWarning
            // 
            this.grpCalWarning.Controls.Add(this.picCalWarning);
            this.grpCalWarning.Controls.Add(this.lblCalWarningMsg);
            this.grpCalWarning.Location = new System.Drawing.Point(10, 5);
            this.grpCalWarning.Name = "grpCalWarning";
            this.grpCalWarning.Size = new System.Drawing.Size(480, 62);
            this.grpCalWarning.TabIndex = 0;
            this.grpCalWarning.TabStop = false;
            this.grpCalWarning.Text = "DTM_CAL_WARNING";
            // 
            // picCalWarning
            // 
            this.picCalWarning.Image = System.Drawing.SystemIcons.Warning.ToBitmap();
            this.picCalWarning.Location = new System.Drawing.Point(10, 20);
            this.picCalWarning.Name = "picCalWarning";
            this.picCalWarning.Size = new System.Drawing.Size(32, 32);
            this.picCalWarning.TabIndex = 0;
            this.picCalWarning.TabStop = false;
            // 
            // lblCalWarningMsg
            // 
            this.lblCalWarningMsg.Location = new System.Drawing.Point(50, 18);
            this.lblCalWarningMsg.Name = "lblCalWarningMsg";
            this.lblCalWarningMsg.Size = new System.Drawing.Size(420, 38);
            this.lblCalWarningMsg.TabIndex = 1;
            this.lblCalWarningMsg.Text = "DTM_CAL_WARNING_MSG";
            // 
            // CalWarning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpCalWarning);
            this.Name = "CalWarning";
            this.Size = new System.Drawing.Size(574, 89);
            this.grpCalWarning.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCalWarning)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCalWarning;
        private System.Windows.Forms.PictureBox picCalWarning;
        private System.Windows.Forms.Label lblCalWarningMsg;
    }
}
