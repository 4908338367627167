namespace TimeClock.DbOp
{
    partial class FrmAddHoliday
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.CbbType = new ryControls.RyComboBox();
            this.CbbMonth = new ryControls.RyComboBox();
            this.CbbDay = new ryControls.RyComboBox();
            this.CbbWeek = new ryControls.RyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.NumStartYear = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.NumEndYear = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.TxtDes = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.NumSorts = new System.Windows.Forms.NumericUpDown();
            this.BtnOK = new ryControls.ButtonEx();
            this.BtnCancel = new ryControls.ButtonEx();
            ((System.ComponentModel.ISupportInitialize)(this.NumStartYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEndYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSorts)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 18);
            this.label1.Name = "label1";
            this.label1.Text = "名称:";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(60, 14);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(300, 21);
            this.txtName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 50);
            this.label2.Name = "label2";
            this.label2.Text = "日期:";
            // 
            // CbbType
            // 
            this.CbbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbType.Items.AddRange(new object[] { "公历", "农历", "星期", "节气" });
            this.CbbType.Location = new System.Drawing.Point(60, 46);
            this.CbbType.Name = "CbbType";
            this.CbbType.Size = new System.Drawing.Size(60, 20);
            this.CbbType.TabIndex = 1;
            this.CbbType.SelectedIndexChanged += new System.EventHandler(this.CbbType_SelectedIndexChanged);
            // 
            // CbbMonth
            // 
            this.CbbMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbMonth.Location = new System.Drawing.Point(126, 46);
            this.CbbMonth.Name = "CbbMonth";
            this.CbbMonth.Size = new System.Drawing.Size(72, 20);
            this.CbbMonth.TabIndex = 2;
            // 
            // CbbDay
            // 
            this.CbbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbDay.Location = new System.Drawing.Point(204, 46);
            this.CbbDay.Name = "CbbDay";
            this.CbbDay.Size = new System.Drawing.Size(80, 20);
            this.CbbDay.TabIndex = 3;
            // 
            // CbbWeek
            // 
            this.CbbWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbWeek.Items.AddRange(new object[] { "周一", "周二", "周三", "周四", "周五", "周六", "周日" });
            this.CbbWeek.Location = new System.Drawing.Point(290, 46);
            this.CbbWeek.Name = "CbbWeek";
            this.CbbWeek.Size = new System.Drawing.Size(70, 20);
            this.CbbWeek.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(14, 82);
            this.label3.Name = "label3";
            this.label3.Text = "年份:";
            // 
            // NumStartYear
            // 
            this.NumStartYear.Location = new System.Drawing.Point(60, 78);
            this.NumStartYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.NumStartYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.NumStartYear.Name = "NumStartYear";
            this.NumStartYear.Size = new System.Drawing.Size(80, 21);
            this.NumStartYear.TabIndex = 5;
            this.NumStartYear.Value = new decimal(new int[] { 1900, 0, 0, 0 });
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(148, 82);
            this.label4.Name = "label4";
            this.label4.Text = "到";
            // 
            // NumEndYear
            // 
            this.NumEndYear.Location = new System.Drawing.Point(172, 78);
            this.NumEndYear.Maximum = new decimal(new int[] { 2100, 0, 0, 0 });
            this.NumEndYear.Minimum = new decimal(new int[] { 1900, 0, 0, 0 });
            this.NumEndYear.Name = "NumEndYear";
            this.NumEndYear.Size = new System.Drawing.Size(80, 21);
            this.NumEndYear.TabIndex = 6;
            this.NumEndYear.Value = new decimal(new int[] { 2100, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 114);
            this.label5.Name = "label5";
            this.label5.Text = "说明:";
            // 
            // TxtDes
            // 
            this.TxtDes.Location = new System.Drawing.Point(60, 110);
            this.TxtDes.Name = "TxtDes";
            this.TxtDes.Size = new System.Drawing.Size(300, 21);
            this.TxtDes.TabIndex = 7;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(14, 146);
            this.label6.Name = "label6";
            this.label6.Text = "排序:";
            // 
            // NumSorts
            // 
            this.NumSorts.Location = new System.Drawing.Point(60, 142);
            this.NumSorts.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumSorts.Name = "NumSorts";
            this.NumSorts.Size = new System.Drawing.Size(80, 21);
            this.NumSorts.TabIndex = 8;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(204, 178);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 28);
            this.BtnOK.TabIndex = 9;
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(285, 178);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 28);
            this.BtnCancel.TabIndex = 10;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmAddHoliday
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 218);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.NumSorts);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.TxtDes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.NumEndYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.NumStartYear);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CbbWeek);
            this.Controls.Add(this.CbbDay);
            this.Controls.Add(this.CbbMonth);
            this.Controls.Add(this.CbbType);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddHoliday";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加节假日";
            ((System.ComponentModel.ISupportInitialize)(this.NumStartYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumEndYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSorts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label label2;
        private ryControls.RyComboBox CbbType;
        private ryControls.RyComboBox CbbMonth;
        private ryControls.RyComboBox CbbDay;
        private ryControls.RyComboBox CbbWeek;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown NumStartYear;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown NumEndYear;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox TxtDes;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown NumSorts;
        private ryControls.ButtonEx BtnOK;
        private ryControls.ButtonEx BtnCancel;
    }
}
