namespace TimeClock.DbOp.CustomShow
{
    partial class DJSDayUI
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
            this.LblTitle = new System.Windows.Forms.Label();
            this.LblDayBefore = new System.Windows.Forms.Label();
            this.LblDay = new System.Windows.Forms.Label();
            this.LblUnit = new System.Windows.Forms.Label();
            this.LblDateStr = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // LblTitle
            // 
            this.LblTitle.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTitle.Location = new System.Drawing.Point(6, 6);
            this.LblTitle.Name = "LblTitle";
            this.LblTitle.Size = new System.Drawing.Size(188, 20);
            // 
            // LblDayBefore
            // 
            this.LblDayBefore.AutoSize = true;
            this.LblDayBefore.Location = new System.Drawing.Point(6, 50);
            this.LblDayBefore.Name = "LblDayBefore";
            // 
            // LblDay
            // 
            this.LblDay.AutoSize = true;
            this.LblDay.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblDay.Location = new System.Drawing.Point(40, 32);
            this.LblDay.Name = "LblDay";
            // 
            // LblUnit
            // 
            this.LblUnit.AutoSize = true;
            this.LblUnit.Location = new System.Drawing.Point(150, 50);
            this.LblUnit.Name = "LblUnit";
            this.LblUnit.Text = "天";
            // 
            // LblDateStr
            // 
            this.LblDateStr.Location = new System.Drawing.Point(6, 80);
            this.LblDateStr.Name = "LblDateStr";
            this.LblDateStr.Size = new System.Drawing.Size(188, 16);
            // 
            // DJSDayUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LblDateStr);
            this.Controls.Add(this.LblUnit);
            this.Controls.Add(this.LblDay);
            this.Controls.Add(this.LblDayBefore);
            this.Controls.Add(this.LblTitle);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "DJSDayUI";
            this.Size = new System.Drawing.Size(200, 104);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.Label LblDayBefore;
        private System.Windows.Forms.Label LblDay;
        private System.Windows.Forms.Label LblUnit;
        private System.Windows.Forms.Label LblDateStr;
    }
}
