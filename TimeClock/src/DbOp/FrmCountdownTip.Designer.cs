namespace TimeClock.DbOp
{
    partial class FrmCountdownTip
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

        private void InitializeComponent()
        {
            this.NumMinute = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.BtnOK = new ryControls.ButtonEx();
            this.BtnCancel = new ryControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.NumMinute)).BeginInit();
            this.SuspendLayout();
            // 
            // NumMinute
            // 
            this.NumMinute.Location = new System.Drawing.Point(20, 22);
            this.NumMinute.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NumMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumMinute.Name = "NumMinute";
            this.NumMinute.Size = new System.Drawing.Size(90, 21);
            this.NumMinute.TabIndex = 0;
            this.NumMinute.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(116, 26);
            this.label1.Name = "label1";
            this.label1.Text = "分钟后提醒";
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOK.Location = new System.Drawing.Point(64, 62);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 28);
            this.BtnOK.TabIndex = 1;
            this.BtnOK.Text = "确定";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Location = new System.Drawing.Point(145, 62);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 28);
            this.BtnCancel.TabIndex = 2;
            this.BtnCancel.Text = "取消";
            // 
            // FrmCountdownTip
            // 
            this.AcceptButton = this.BtnOK;
            this.CancelButton = this.BtnCancel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(240, 104);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.NumMinute);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCountdownTip";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "自定义时间";
            ((System.ComponentModel.ISupportInitialize)(this.NumMinute)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.NumericUpDown NumMinute;
        private System.Windows.Forms.Label label1;
        private ryControls.ButtonEx BtnOK;
        private ryControls.ButtonEx BtnCancel;
    }
}
