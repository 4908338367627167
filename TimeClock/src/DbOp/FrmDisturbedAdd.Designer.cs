namespace TimeClock.DbOp
{
    partial class FrmDisturbedAdd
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
            this.CbbType = new ryControls.RyComboBox();
            this.PnlTime = new System.Windows.Forms.Panel();
            this.Dt_start = new ryControls.DateTimePickerEX();
            this.label2 = new System.Windows.Forms.Label();
            this.Dt_End = new ryControls.DateTimePickerEX();
            this.PnlWeek = new System.Windows.Forms.Panel();
            this.CbbStartWeek = new ryControls.RyComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.CbbEndWeek = new ryControls.RyComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.TxtDes = new System.Windows.Forms.TextBox();
            this.BtnOK = new ryControls.ButtonEx();
            this.BtnCancel = new ryControls.ButtonEx();
            this.PnlTime.SuspendLayout();
            this.PnlWeek.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 18);
            this.label1.Name = "label1";
            this.label1.Text = "类型:";
            // 
            // CbbType
            // 
            this.CbbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbType.Items.AddRange(new object[] { "每天时段", "日期时段", "星期时段" });
            this.CbbType.Location = new System.Drawing.Point(60, 14);
            this.CbbType.Name = "CbbType";
            this.CbbType.Size = new System.Drawing.Size(150, 20);
            this.CbbType.TabIndex = 0;
            this.CbbType.SelectedIndexChanged += new System.EventHandler(this.CbbType_SelectedIndexChanged);
            // 
            // PnlTime
            // 
            this.PnlTime.Controls.Add(this.Dt_start);
            this.PnlTime.Controls.Add(this.label2);
            this.PnlTime.Controls.Add(this.Dt_End);
            this.PnlTime.Location = new System.Drawing.Point(12, 44);
            this.PnlTime.Name = "PnlTime";
            this.PnlTime.Size = new System.Drawing.Size(340, 30);
            this.PnlTime.TabIndex = 1;
            // 
            // Dt_start
            // 
            this.Dt_start.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dt_start.Location = new System.Drawing.Point(2, 4);
            this.Dt_start.Name = "Dt_start";
            this.Dt_start.ShowUpDown = true;
            this.Dt_start.Size = new System.Drawing.Size(145, 21);
            this.Dt_start.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(155, 8);
            this.label2.Name = "label2";
            this.label2.Text = "到";
            // 
            // Dt_End
            // 
            this.Dt_End.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dt_End.Location = new System.Drawing.Point(180, 4);
            this.Dt_End.Name = "Dt_End";
            this.Dt_End.ShowUpDown = true;
            this.Dt_End.Size = new System.Drawing.Size(145, 21);
            this.Dt_End.TabIndex = 1;
            // 
            // PnlWeek
            // 
            this.PnlWeek.Controls.Add(this.CbbStartWeek);
            this.PnlWeek.Controls.Add(this.label3);
            this.PnlWeek.Controls.Add(this.CbbEndWeek);
            this.PnlWeek.Location = new System.Drawing.Point(12, 44);
            this.PnlWeek.Name = "PnlWeek";
            this.PnlWeek.Size = new System.Drawing.Size(340, 30);
            this.PnlWeek.TabIndex = 2;
            this.PnlWeek.Visible = false;
            // 
            // CbbStartWeek
            // 
            this.CbbStartWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbStartWeek.Items.AddRange(new object[] { "周一", "周二", "周三", "周四", "周五", "周六", "周日" });
            this.CbbStartWeek.Location = new System.Drawing.Point(2, 4);
            this.CbbStartWeek.Name = "CbbStartWeek";
            this.CbbStartWeek.Size = new System.Drawing.Size(145, 20);
            this.CbbStartWeek.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(155, 8);
            this.label3.Name = "label3";
            this.label3.Text = "到";
            // 
            // CbbEndWeek
            // 
            this.CbbEndWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbEndWeek.Items.AddRange(new object[] { "周一", "周二", "周三", "周四", "周五", "周六", "周日" });
            this.CbbEndWeek.Location = new System.Drawing.Point(180, 4);
            this.CbbEndWeek.Name = "CbbEndWeek";
            this.CbbEndWeek.Size = new System.Drawing.Size(145, 20);
            this.CbbEndWeek.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 88);
            this.label4.Name = "label4";
            this.label4.Text = "说明:";
            // 
            // TxtDes
            // 
            this.TxtDes.Location = new System.Drawing.Point(60, 84);
            this.TxtDes.Name = "TxtDes";
            this.TxtDes.Size = new System.Drawing.Size(290, 21);
            this.TxtDes.TabIndex = 3;
            // 
            // BtnOK
            // 
            this.BtnOK.Location = new System.Drawing.Point(194, 120);
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Size = new System.Drawing.Size(75, 28);
            this.BtnOK.TabIndex = 4;
            this.BtnOK.Text = "确定";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Location = new System.Drawing.Point(275, 120);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(75, 28);
            this.BtnCancel.TabIndex = 5;
            this.BtnCancel.Text = "取消";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // FrmDisturbedAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 160);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.BtnOK);
            this.Controls.Add(this.TxtDes);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.PnlWeek);
            this.Controls.Add(this.PnlTime);
            this.Controls.Add(this.CbbType);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDisturbedAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加免打扰时段";
            this.PnlTime.ResumeLayout(false);
            this.PnlTime.PerformLayout();
            this.PnlWeek.ResumeLayout(false);
            this.PnlWeek.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        public ryControls.RyComboBox CbbType;
        private System.Windows.Forms.Panel PnlTime;
        public ryControls.DateTimePickerEX Dt_start;
        private System.Windows.Forms.Label label2;
        public ryControls.DateTimePickerEX Dt_End;
        private System.Windows.Forms.Panel PnlWeek;
        public ryControls.RyComboBox CbbStartWeek;
        private System.Windows.Forms.Label label3;
        public ryControls.RyComboBox CbbEndWeek;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox TxtDes;
        private ryControls.ButtonEx BtnOK;
        private ryControls.ButtonEx BtnCancel;
    }
}
