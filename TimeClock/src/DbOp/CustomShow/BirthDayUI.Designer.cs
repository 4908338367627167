namespace TimeClock.DbOp.CustomShow
{
    partial class BirthDayUI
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
            this.LblAge = new System.Windows.Forms.Label();
            this.LblAgeUnit = new System.Windows.Forms.Label();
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
            // LblAge
            // 
            this.LblAge.AutoSize = true;
            this.LblAge.Font = new System.Drawing.Font("宋体", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblAge.Location = new System.Drawing.Point(6, 32);
            this.LblAge.Name = "LblAge";
            // 
            // LblAgeUnit
            // 
            this.LblAgeUnit.AutoSize = true;
            this.LblAgeUnit.Location = new System.Drawing.Point(76, 50);
            this.LblAgeUnit.Name = "LblAgeUnit";
            // 
            // LblDateStr
            // 
            this.LblDateStr.Location = new System.Drawing.Point(6, 80);
            this.LblDateStr.Name = "LblDateStr";
            this.LblDateStr.Size = new System.Drawing.Size(188, 16);
            // 
            // BirthDayUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LblDateStr);
            this.Controls.Add(this.LblAgeUnit);
            this.Controls.Add(this.LblAge);
            this.Controls.Add(this.LblTitle);
            this.ForeColor = System.Drawing.Color.White;
            this.Name = "BirthDayUI";
            this.Size = new System.Drawing.Size(200, 104);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label LblTitle;
        private System.Windows.Forms.Label LblAge;
        private System.Windows.Forms.Label LblAgeUnit;
        private System.Windows.Forms.Label LblDateStr;
    }
}
