namespace QUAVARO
{
    partial class PrimValCalTrend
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
            this.grpPvCalTrend = new System.Windows.Forms.GroupBox();
            this.dgvTrend = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWorkingTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPvSlope = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPvOffset = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblTotalWorkingTime = new System.Windows.Forms.Label();
            this.grpPvCalTrend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrend)).BeginInit();
            this.SuspendLayout();
            // 
            // grpPvCalTrend
            // 
            this.grpPvCalTrend.Controls.Add(this.dgvTrend);
            this.grpPvCalTrend.Controls.Add(this.lblTotalWorkingTime);
            this.grpPvCalTrend.Location = new System.Drawing.Point(10, 10);
            this.grpPvCalTrend.Name = "grpPvCalTrend";
            this.grpPvCalTrend.Size = new System.Drawing.Size(450, 250);
            this.grpPvCalTrend.TabIndex = 0;
            this.grpPvCalTrend.TabStop = false;
            this.grpPvCalTrend.Text = "DTM_PV_CAL_TREND1";
            // 
            // dgvTrend
            // 
            this.dgvTrend.AllowUserToAddRows = false;
            this.dgvTrend.AllowUserToDeleteRows = false;
            this.dgvTrend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTrend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colWorkingTime,
            this.colPvSlope,
            this.colPvOffset});
            this.dgvTrend.Location = new System.Drawing.Point(10, 20);
            this.dgvTrend.Name = "dgvTrend";
            this.dgvTrend.ReadOnly = true;
            this.dgvTrend.RowHeadersVisible = false;
            this.dgvTrend.Size = new System.Drawing.Size(430, 180);
            this.dgvTrend.TabIndex = 0;
            // 
            // colNo
            // 
            this.colNo.FillWeight = 30F;
            this.colNo.HeaderText = "DTM_CAL_TREND_NO";
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            // 
            // colWorkingTime
            // 
            this.colWorkingTime.HeaderText = "DTM_CAL_TREND_TIME";
            this.colWorkingTime.Name = "colWorkingTime";
            this.colWorkingTime.ReadOnly = true;
            // 
            // colPvSlope
            // 
            this.colPvSlope.HeaderText = "DTM_CAL_TREND_PV_SLP";
            this.colPvSlope.Name = "colPvSlope";
            this.colPvSlope.ReadOnly = true;
            // 
            // colPvOffset
            // 
            this.colPvOffset.HeaderText = "DTM_CAL_TREND_PV_OFFST";
            this.colPvOffset.Name = "colPvOffset";
            this.colPvOffset.ReadOnly = true;
            // 
            // lblTotalWorkingTime
            // 
            this.lblTotalWorkingTime.Location = new System.Drawing.Point(10, 210);
            this.lblTotalWorkingTime.Name = "lblTotalWorkingTime";
            this.lblTotalWorkingTime.Size = new System.Drawing.Size(430, 20);
            this.lblTotalWorkingTime.TabIndex = 1;
            // 
            // PrimValCalTrend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpPvCalTrend);
            this.Name = "PrimValCalTrend";
            this.Size = new System.Drawing.Size(542, 396);
            this.grpPvCalTrend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTrend)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpPvCalTrend;
        private System.Windows.Forms.DataGridView dgvTrend;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWorkingTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPvSlope;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPvOffset;
        private System.Windows.Forms.Label lblTotalWorkingTime;
    }
}
