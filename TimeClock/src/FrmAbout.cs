using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using quadaDex;

namespace TimeClock
{
    /// <summary>
    /// 关于
    /// </summary>
	public class FrmAbout : System.Windows.Forms.Form
	{
        private Panel pnlTopLogo;
        private Label lblTitle;
        private Label label1;
        private Label label2;
        private Label lblVisitUrl;
        private Label LblQQ_Qun;
        private ToolTip toolTip1;
        private Label label4;
        private Label label5;
        private PictureBox pictureBox1;
        private Label label3;
        private System.ComponentModel.IContainer components = null;

		public FrmAbout()
		{
            InitializeComponent();
		}

		private void FrmAbout_Load(object sender, System.EventArgs e)
		{
            lblTitle.Text = DbOp.Custom.AppTitle + " V" + RySoft.VersionStr;
		}

		private void LblVisitUrl_Click(object sender, System.EventArgs e)
		{
            RyFiles.OpenUrl(DbOp.Custom.Soft_Url);
		}

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void LblQQ_Qun_Click(object sender, EventArgs e)
        {
            try
            {
                Clipboard.SetText(LblQQ_Qun.Text);
                MessageBox.Show("已成功复制到剪切板,请复制到QQ搜索。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch
            {

            }
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAbout));
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlTopLogo = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblVisitUrl = new System.Windows.Forms.Label();
            this.LblQQ_Qun = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlTopLogo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(12, 22);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(110, 16);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "示例管理系统";
            // 
            // pnlTopLogo
            // 
            this.pnlTopLogo.BackColor = Color.FromArgb(12, 125, 182);
            this.pnlTopLogo.Controls.Add(this.lblTitle);
            this.pnlTopLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopLogo.Location = new System.Drawing.Point(0, 0);
            this.pnlTopLogo.Name = "pnlTopLogo";
            this.pnlTopLogo.Size = new System.Drawing.Size(493, 59);
            this.pnlTopLogo.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "官网:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 10;
            // 
            // lblVisitUrl
            // 
            this.lblVisitUrl.AutoSize = true;
            this.lblVisitUrl.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVisitUrl.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.lblVisitUrl.ForeColor = System.Drawing.Color.Blue;
            this.lblVisitUrl.Location = new System.Drawing.Point(53, 67);
            this.lblVisitUrl.Name = "lblVisitUrl";
            this.lblVisitUrl.Size = new System.Drawing.Size(77, 12);
            this.lblVisitUrl.TabIndex = 11;
            this.lblVisitUrl.Text = "立即访问官网";
            this.lblVisitUrl.Click += new System.EventHandler(this.LblVisitUrl_Click);
            // 
            // LblQQ_Qun
            // 
            this.LblQQ_Qun.AutoSize = true;
            this.LblQQ_Qun.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblQQ_Qun.Font = new Font("宋体", 9F, FontStyle.Underline, GraphicsUnit.Point, ((byte)(134)));
            this.LblQQ_Qun.ForeColor = System.Drawing.Color.Blue;
            this.LblQQ_Qun.Location = new System.Drawing.Point(234, 67);
            this.LblQQ_Qun.Name = "LblQQ_Qun";
            this.LblQQ_Qun.Size = new System.Drawing.Size(59, 12);
            this.LblQQ_Qun.TabIndex = 14;
            this.LblQQ_Qun.Text = "100000000";
            this.toolTip1.SetToolTip(this.LblQQ_Qun, "点击复制");
            this.LblQQ_Qun.Click += new System.EventHandler(this.LblQQ_Qun_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(234, 67);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(0, 12);
            this.label4.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(193, 67);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 12;
            this.label5.Text = "QQ群:";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(85, 99);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(311, 192);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 17;
            this.pictureBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.FromArgb(64, 64, 64);
            this.label3.Location = new System.Drawing.Point(13, 297);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(365, 12);
            this.label3.TabIndex = 18;
            this.label3.Text = "注:本软件永久免费，您可以任意分发分享本软件,但不得破解本软件";
            // 
            // FrmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(493, 318);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LblQQ_Qun);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lblVisitUrl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnlTopLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.Load += new System.EventHandler(this.FrmAbout_Load);
            this.pnlTopLogo.ResumeLayout(false);
            this.pnlTopLogo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
       
	}
}
