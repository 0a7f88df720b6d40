namespace Lottery_Money_Maker
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblMin = new System.Windows.Forms.Label();
            this.nudMin = new System.Windows.Forms.NumericUpDown();
            this.lblMax = new System.Windows.Forms.Label();
            this.nudMax = new System.Windows.Forms.NumericUpDown();
            this.lblAmt = new System.Windows.Forms.Label();
            this.nudAmt = new System.Windows.Forms.NumericUpDown();
            this.btnMakeNumbers = new System.Windows.Forms.Button();
            this.lstNumbers = new System.Windows.Forms.ListBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmt)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(12, 14);
            this.lblMin.Name = "lblMin";
            this.lblMin.Text = "Lowest number:";
            // 
            // nudMin
            // 
            this.nudMin.Location = new System.Drawing.Point(130, 12);
            this.nudMin.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMin.Name = "nudMin";
            this.nudMin.Size = new System.Drawing.Size(80, 20);
            this.nudMin.TabIndex = 0;
            this.nudMin.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(12, 40);
            this.lblMax.Name = "lblMax";
            this.lblMax.Text = "Highest number:";
            // 
            // nudMax
            // 
            this.nudMax.Location = new System.Drawing.Point(130, 38);
            this.nudMax.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudMax.Name = "nudMax";
            this.nudMax.Size = new System.Drawing.Size(80, 20);
            this.nudMax.TabIndex = 1;
            this.nudMax.Value = new decimal(new int[] { 49, 0, 0, 0 });
            // 
            // lblAmt
            // 
            this.lblAmt.AutoSize = true;
            this.lblAmt.Location = new System.Drawing.Point(12, 66);
            this.lblAmt.Name = "lblAmt";
            this.lblAmt.Text = "How many numbers:";
            // 
            // nudAmt
            // 
            this.nudAmt.Location = new System.Drawing.Point(130, 64);
            this.nudAmt.Name = "nudAmt";
            this.nudAmt.Size = new System.Drawing.Size(80, 20);
            this.nudAmt.TabIndex = 2;
            this.nudAmt.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // btnMakeNumbers
            // 
            this.btnMakeNumbers.Location = new System.Drawing.Point(12, 92);
            this.btnMakeNumbers.Name = "btnMakeNumbers";
            this.btnMakeNumbers.Size = new System.Drawing.Size(198, 25);
            this.btnMakeNumbers.TabIndex = 3;
            this.btnMakeNumbers.Text = "Make Numbers";
            this.btnMakeNumbers.Click += new System.EventHandler(this.btnMakeNumbers_Click);
            // 
            // lstNumbers
            // 
            this.lstNumbers.Location = new System.Drawing.Point(12, 125);
            this.lstNumbers.Name = "lstNumbers";
            this.lstNumbers.Size = new System.Drawing.Size(198, 160);
            this.lstNumbers.TabIndex = 4;
            // 
            // frmMain
            // 
            this.AcceptButton = this.btnMakeNumbers;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(222, 297);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.nudMin);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.nudMax);
            this.Controls.Add(this.lblAmt);
            this.Controls.Add(this.nudAmt);
            this.Controls.Add(this.btnMakeNumbers);
            this.Controls.Add(this.lstNumbers);
            this.Name = "frmMain";
            this.Text = "Lottery Money Maker";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.Load += new System.EventHandler(this.frmMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAmt)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.NumericUpDown nudMin;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.NumericUpDown nudMax;
        private System.Windows.Forms.Label lblAmt;
        private System.Windows.Forms.NumericUpDown nudAmt;
        private System.Windows.Forms.Button btnMakeNumbers;
        private System.Windows.Forms.ListBox lstNumbers;
    }
}
