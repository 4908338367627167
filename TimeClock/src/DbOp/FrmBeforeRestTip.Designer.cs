namespace TimeClock.DbOp
{
    partial class FrmBeforeRestTip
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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.LblTime = new System.Windows.Forms.Label();
            this.BtnRestNow = new ryControls.ButtonEx();
            this.BtnDelay = new ryControls.ButtonEx();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "马上就要休息了";
            // 
            // LblTime
            // 
            this.LblTime.AutoSize = true;
            this.LblTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTime.ForeColor = System.Drawing.Color.Red;
            this.LblTime.Location = new System.Drawing.Point(12, 40);
            this.LblTime.Name = "LblTime";
            // 
            // BtnRestNow
            // 
            this.BtnRestNow.Location = new System.Drawing.Point(12, 72);
            this.BtnRestNow.Name = "BtnRestNow";
            this.BtnRestNow.Size = new System.Drawing.Size(90, 28);
            this.BtnRestNow.TabIndex = 0;
            this.BtnRestNow.Text = "立即休息";
            this.BtnRestNow.Click += new System.EventHandler(this.BtnRestNow_Click);
            // 
            // BtnDelay
            // 
            this.BtnDelay.Location = new System.Drawing.Point(110, 72);
            this.BtnDelay.Name = "BtnDelay";
            this.BtnDelay.Size = new System.Drawing.Size(90, 28);
            this.BtnDelay.TabIndex = 1;
            this.BtnDelay.Text = "推迟休息";
            this.BtnDelay.Click += new System.EventHandler(this.BtnDelay_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FrmBeforeRestTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 112);
            this.Controls.Add(this.BtnDelay);
            this.Controls.Add(this.BtnRestNow);
            this.Controls.Add(this.LblTime);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FrmBeforeRestTip";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "休息提示";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBeforeRestTip_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LblTime;
        private ryControls.ButtonEx BtnRestNow;
        private ryControls.ButtonEx BtnDelay;
        private System.Windows.Forms.Timer timer1;
    }
}
