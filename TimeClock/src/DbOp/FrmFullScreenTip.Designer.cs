namespace TimeClock.DbOp
{
    partial class FrmFullScreenTip
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelTx1 = new ryControls.LabelTx();
            this.TxtTitle = new System.Windows.Forms.Label();
            this.LblTimeStr = new System.Windows.Forms.Label();
            this.LblTime = new System.Windows.Forms.Label();
            this.BtnClose = new ryControls.ButtonEx();
            this.LblState = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.BtnTuichi = new ryControls.ButtonEx();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.LblCloseTime = new System.Windows.Forms.Label();
            this.LblRunTimeStr = new ryControls.LabelTx();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTx1
            // 
            this.labelTx1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTx1.ForeColor = System.Drawing.Color.White;
            this.labelTx1.LineDistance = 5;
            this.labelTx1.Location = new System.Drawing.Point(132, 131);
            this.labelTx1.Name = "labelTx1";
            this.labelTx1.Size = new System.Drawing.Size(656, 24);
            this.labelTx1.TabIndex = 1;
            this.labelTx1.Text = "未知内容";
            // 
            // TxtTitle
            // 
            this.TxtTitle.AutoSize = true;
            this.TxtTitle.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.TxtTitle.Location = new System.Drawing.Point(131, 74);
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(110, 24);
            this.TxtTitle.TabIndex = 3;
            this.TxtTitle.Text = "未知标题";
            // 
            // LblTimeStr
            // 
            this.LblTimeStr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTimeStr.AutoSize = true;
            this.LblTimeStr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTimeStr.ForeColor = System.Drawing.Color.White;
            this.LblTimeStr.Location = new System.Drawing.Point(1082, 894);
            this.LblTimeStr.Name = "LblTimeStr";
            this.LblTimeStr.Size = new System.Drawing.Size(63, 14);
            this.LblTimeStr.TabIndex = 4;
            this.LblTimeStr.Text = "提醒时间";
            // 
            // LblTime
            // 
            this.LblTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTime.AutoSize = true;
            this.LblTime.Font = new System.Drawing.Font("宋体", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTime.ForeColor = System.Drawing.Color.White;
            this.LblTime.Location = new System.Drawing.Point(840, 191);
            this.LblTime.Name = "LblTime";
            this.LblTime.Size = new System.Drawing.Size(284, 64);
            this.LblTime.TabIndex = 5;
            this.LblTime.Text = "00:00:00";
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnClose.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.BtnClose.Location = new System.Drawing.Point(900, 271);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(124, 80);
            this.BtnClose.TabIndex = 6;
            this.BtnClose.Text = "关闭";
            this.BtnClose.UseVisualStyleBackColor = true;
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // LblState
            // 
            this.LblState.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblState.Font = new System.Drawing.Font("宋体", 42F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblState.ForeColor = System.Drawing.Color.White;
            this.LblState.Location = new System.Drawing.Point(655, 110);
            this.LblState.Name = "LblState";
            this.LblState.Size = new System.Drawing.Size(650, 56);
            this.LblState.TabIndex = 43;
            this.LblState.Text = "正常的提醒";
            this.LblState.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // BtnTuichi
            // 
            this.BtnTuichi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnTuichi.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnTuichi.Location = new System.Drawing.Point(1030, 271);
            this.BtnTuichi.Name = "BtnTuichi";
            this.BtnTuichi.Size = new System.Drawing.Size(36, 80);
            this.BtnTuichi.TabIndex = 0;
            this.BtnTuichi.Text = "︾";
            this.BtnTuichi.UseVisualStyleBackColor = true;
            this.BtnTuichi.Click += new System.EventHandler(this.BtnTuichi_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(61, 4);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // LblCloseTime
            // 
            this.LblCloseTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LblCloseTime.AutoSize = true;
            this.LblCloseTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblCloseTime.ForeColor = System.Drawing.Color.White;
            this.LblCloseTime.Location = new System.Drawing.Point(12, 894);
            this.LblCloseTime.Name = "LblCloseTime";
            this.LblCloseTime.Size = new System.Drawing.Size(35, 14);
            this.LblCloseTime.TabIndex = 46;
            this.LblCloseTime.Text = "未知";
            // 
            // LblRunTimeStr
            // 
            this.LblRunTimeStr.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblRunTimeStr.ForeColor = System.Drawing.Color.DarkGray;
            this.LblRunTimeStr.LineDistance = 5;
            this.LblRunTimeStr.Location = new System.Drawing.Point(133, 107);
            this.LblRunTimeStr.Name = "LblRunTimeStr";
            this.LblRunTimeStr.Size = new System.Drawing.Size(654, 21);
            this.LblRunTimeStr.TabIndex = 48;
            this.LblRunTimeStr.Text = "未知时间";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Location = new System.Drawing.Point(810, 383);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(310, 313);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 47;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Location = new System.Drawing.Point(15, 745);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1201, 125);
            this.panel1.TabIndex = 49;
            // 
            // FrmFullScreenTip
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(1331, 919);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.LblRunTimeStr);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.LblCloseTime);
            this.Controls.Add(this.BtnTuichi);
            this.Controls.Add(this.LblState);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.LblTime);
            this.Controls.Add(this.LblTimeStr);
            this.Controls.Add(this.TxtTitle);
            this.Controls.Add(this.labelTx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFullScreenTip";
            this.Opacity = 0.9D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "全屏提醒";
            this.TopMost = true;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFullScreenTip_FormClosing);
            this.Load += new System.EventHandler(this.FrmFullScreenTip_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label LblTime;
        private ryControls.ButtonEx BtnClose;
        public System.Windows.Forms.Label LblTimeStr;
        public ryControls.LabelTx labelTx1;
        public System.Windows.Forms.Label TxtTitle;
        public System.Windows.Forms.Label LblState;
        private System.Windows.Forms.Timer timer1;
        private ryControls.ButtonEx BtnTuichi;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        public System.Windows.Forms.Label LblCloseTime;
        private System.Windows.Forms.PictureBox pictureBox1;
        public ryControls.LabelTx LblRunTimeStr;
        private System.Windows.Forms.Panel panel1;
    }
}
