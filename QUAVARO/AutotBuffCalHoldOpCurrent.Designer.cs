using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace QUAVARO
{
    partial class AutotBuffCalHoldOpCurrent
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
        private Button button1;

        private DTGLblCmbUnit dtgLblCmbUnit_HoldAnalogOp;

        private GroupBox grpAutoBuffCal;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.button1 = new System.Windows.Forms.Button();
            this.dtgLblCmbUnit_HoldAnalogOp = new DTGLblCmbUnit();
            this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
            this.grpAutoBuffCal.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(337, 49);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(90, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "DTM_CAL_1_PT_MAN_CAL_CONT_BUTT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // dtgLblCmbUnit_HoldAnalogOp
            // 
            this.dtgLblCmbUnit_HoldAnalogOp.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
            this.dtgLblCmbUnit_HoldAnalogOp.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit_HoldAnalogOp.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit_HoldAnalogOp.CaptionLabel = "DTM_CAL_HOLD_ANALOG_OP";
            this.dtgLblCmbUnit_HoldAnalogOp.CaptionUnit = null;
            this.dtgLblCmbUnit_HoldAnalogOp.ComboWidth = 432;
            this.dtgLblCmbUnit_HoldAnalogOp.CycleTimeCombo = 0;
            this.dtgLblCmbUnit_HoldAnalogOp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit_HoldAnalogOp.DropDownWidth = 35;
            this.dtgLblCmbUnit_HoldAnalogOp.Editable = true;
            this.dtgLblCmbUnit_HoldAnalogOp.LabelTextId = "DTM_CAL_HOLD_ANALOG_OP";
            this.dtgLblCmbUnit_HoldAnalogOp.LeftCombo = 320;
            this.dtgLblCmbUnit_HoldAnalogOp.LeftLabel = 0;
            this.dtgLblCmbUnit_HoldAnalogOp.LeftUnit = 758;
            this.dtgLblCmbUnit_HoldAnalogOp.Location = new System.Drawing.Point(8, 19);
            this.dtgLblCmbUnit_HoldAnalogOp.Name = "dtgLblCmbUnit_HoldAnalogOp";
            this.dtgLblCmbUnit_HoldAnalogOp.ObjectNameCombo = "HoldAnalogOp";
            this.dtgLblCmbUnit_HoldAnalogOp.ObjectNameUnit = "";
            this.dtgLblCmbUnit_HoldAnalogOp.ShowIcon = false;
            this.dtgLblCmbUnit_HoldAnalogOp.Size = new System.Drawing.Size(420, 21);
            this.dtgLblCmbUnit_HoldAnalogOp.SuppressResize = true;
            this.dtgLblCmbUnit_HoldAnalogOp.TabIndex = 0;
            this.dtgLblCmbUnit_HoldAnalogOp.UnitTextId = "";
            this.dtgLblCmbUnit_HoldAnalogOp.WidthLabel = 290;
            this.dtgLblCmbUnit_HoldAnalogOp.WidthUnit = 5;
            // 
            // grpAutoBuffCal
            // 
            this.grpAutoBuffCal.Controls.Add(this.dtgLblCmbUnit_HoldAnalogOp);
            this.grpAutoBuffCal.Controls.Add(this.button1);
            this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
            this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
            this.grpAutoBuffCal.Name = "grpAutoBuffCal";
            this.grpAutoBuffCal.Size = new System.Drawing.Size(451, 87);
            this.grpAutoBuffCal.TabIndex = 54;
            this.grpAutoBuffCal.TabStop = false;
            this.grpAutoBuffCal.Text = "DTM_CAL_AUTO_BUFF_CAL";
            // 
            // AutotBuffCalHoldOpCurrent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpAutoBuffCal);
            this.Name = "AutotBuffCalHoldOpCurrent";
            this.Size = new System.Drawing.Size(497, 124);
            this.grpAutoBuffCal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
