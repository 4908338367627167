namespace TimeClock.DbOp
{
    partial class FrmSticky
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtContent = new System.Windows.Forms.RichTextBox();
            this.MenuNote = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.撤销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重做ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.剪切ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.复制ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.粘贴ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字体颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.背景颜色ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.透明度ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.不透明ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem13 = new System.Windows.Forms.ToolStripMenuItem();
            this.靠边隐藏ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.插入ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.插入时间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PnlTop = new System.Windows.Forms.Panel();
            this.LblTopMost = new System.Windows.Forms.Label();
            this.PnlBottom = new System.Windows.Forms.Panel();
            this.LblImage = new System.Windows.Forms.Label();
            this.LblBullet = new System.Windows.Forms.Label();
            this.LblStrikeout = new System.Windows.Forms.Label();
            this.LblUnderline = new System.Windows.Forms.Label();
            this.LblItalic = new System.Windows.Forms.Label();
            this.LblBold = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.TxtTitle = new System.Windows.Forms.TextBox();
            this.置顶显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuNote.SuspendLayout();
            this.PnlTop.SuspendLayout();
            this.PnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtContent
            // 
            this.txtContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(209)))));
            this.txtContent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtContent.ContextMenuStrip = this.MenuNote;
            this.txtContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtContent.Location = new System.Drawing.Point(5, 32);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(341, 260);
            this.txtContent.TabIndex = 0;
            this.txtContent.Text = "";
            this.txtContent.TextChanged += new System.EventHandler(this.txtContent_TextChanged);
            // 
            // MenuNote
            // 
            this.MenuNote.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.撤销ToolStripMenuItem,
            this.重做ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.剪切ToolStripMenuItem,
            this.复制ToolStripMenuItem,
            this.粘贴ToolStripMenuItem,
            this.删除ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.全选ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.字体ToolStripMenuItem,
            this.字体颜色ToolStripMenuItem,
            this.背景颜色ToolStripMenuItem,
            this.透明度ToolStripMenuItem,
            this.靠边隐藏ToolStripMenuItem,
            this.置顶显示ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.插入ToolStripMenuItem});
            this.MenuNote.Name = "MenuNote";
            this.MenuNote.Size = new System.Drawing.Size(149, 336);
            this.MenuNote.Opening += new System.ComponentModel.CancelEventHandler(this.MenuNote_Opening);
            // 
            // 撤销ToolStripMenuItem
            // 
            this.撤销ToolStripMenuItem.Name = "撤销ToolStripMenuItem";
            this.撤销ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Z";
            this.撤销ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.撤销ToolStripMenuItem.Text = "撤销";
            this.撤销ToolStripMenuItem.Click += new System.EventHandler(this.撤销ToolStripMenuItem_Click);
            // 
            // 重做ToolStripMenuItem
            // 
            this.重做ToolStripMenuItem.Name = "重做ToolStripMenuItem";
            this.重做ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+Y";
            this.重做ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.重做ToolStripMenuItem.Text = "重做";
            this.重做ToolStripMenuItem.Click += new System.EventHandler(this.重做ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(145, 6);
            // 
            // 剪切ToolStripMenuItem
            // 
            this.剪切ToolStripMenuItem.Name = "剪切ToolStripMenuItem";
            this.剪切ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+X";
            this.剪切ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.剪切ToolStripMenuItem.Text = "剪切";
            this.剪切ToolStripMenuItem.Click += new System.EventHandler(this.剪切ToolStripMenuItem_Click);
            // 
            // 复制ToolStripMenuItem
            // 
            this.复制ToolStripMenuItem.Name = "复制ToolStripMenuItem";
            this.复制ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+C";
            this.复制ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.复制ToolStripMenuItem.Text = "复制";
            this.复制ToolStripMenuItem.Click += new System.EventHandler(this.复制ToolStripMenuItem_Click);
            // 
            // 粘贴ToolStripMenuItem
            // 
            this.粘贴ToolStripMenuItem.Name = "粘贴ToolStripMenuItem";
            this.粘贴ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+V";
            this.粘贴ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.粘贴ToolStripMenuItem.Text = "粘贴";
            this.粘贴ToolStripMenuItem.Click += new System.EventHandler(this.粘贴ToolStripMenuItem_Click);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.ShortcutKeyDisplayString = "Delete";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除ToolStripMenuItem.Text = "删除";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(145, 6);
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.ShortcutKeyDisplayString = "Ctrl+A";
            this.全选ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.全选ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(145, 6);
            // 
            // 字体ToolStripMenuItem
            // 
            this.字体ToolStripMenuItem.Name = "字体ToolStripMenuItem";
            this.字体ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.字体ToolStripMenuItem.Text = "字体";
            this.字体ToolStripMenuItem.Click += new System.EventHandler(this.字体ToolStripMenuItem_Click);
            // 
            // 字体颜色ToolStripMenuItem
            // 
            this.字体颜色ToolStripMenuItem.Name = "字体颜色ToolStripMenuItem";
            this.字体颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.字体颜色ToolStripMenuItem.Text = "字体颜色";
            this.字体颜色ToolStripMenuItem.Click += new System.EventHandler(this.字体颜色ToolStripMenuItem_Click);
            // 
            // 背景颜色ToolStripMenuItem
            // 
            this.背景颜色ToolStripMenuItem.Name = "背景颜色ToolStripMenuItem";
            this.背景颜色ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.背景颜色ToolStripMenuItem.Text = "便笺背景颜色";
            this.背景颜色ToolStripMenuItem.Click += new System.EventHandler(this.背景颜色ToolStripMenuItem_Click);
            // 
            // 透明度ToolStripMenuItem
            // 
            this.透明度ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.不透明ToolStripMenuItem,
            this.toolStripMenuItem5,
            this.toolStripMenuItem7,
            this.toolStripMenuItem8,
            this.toolStripMenuItem9,
            this.toolStripMenuItem10,
            this.toolStripMenuItem11,
            this.toolStripMenuItem12,
            this.toolStripMenuItem13});
            this.透明度ToolStripMenuItem.Name = "透明度ToolStripMenuItem";
            this.透明度ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.透明度ToolStripMenuItem.Text = "透明度";
            // 
            // 不透明ToolStripMenuItem
            // 
            this.不透明ToolStripMenuItem.Name = "不透明ToolStripMenuItem";
            this.不透明ToolStripMenuItem.Size = new System.Drawing.Size(112, 22);
            this.不透明ToolStripMenuItem.Text = "不透明";
            this.不透明ToolStripMenuItem.Click += new System.EventHandler(this.不透明ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(109, 6);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem7.Text = "60%";
            this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem8.Text = "70%";
            this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem9.Text = "75%";
            this.toolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem10.Text = "80%";
            this.toolStripMenuItem10.Click += new System.EventHandler(this.toolStripMenuItem10_Click);
            // 
            // toolStripMenuItem11
            // 
            this.toolStripMenuItem11.Name = "toolStripMenuItem11";
            this.toolStripMenuItem11.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem11.Text = "85%";
            this.toolStripMenuItem11.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // toolStripMenuItem12
            // 
            this.toolStripMenuItem12.Name = "toolStripMenuItem12";
            this.toolStripMenuItem12.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem12.Text = "90%";
            this.toolStripMenuItem12.Click += new System.EventHandler(this.toolStripMenuItem12_Click);
            // 
            // toolStripMenuItem13
            // 
            this.toolStripMenuItem13.Name = "toolStripMenuItem13";
            this.toolStripMenuItem13.Size = new System.Drawing.Size(112, 22);
            this.toolStripMenuItem13.Text = "95%";
            this.toolStripMenuItem13.Click += new System.EventHandler(this.toolStripMenuItem13_Click);
            // 
            // 靠边隐藏ToolStripMenuItem
            // 
            this.靠边隐藏ToolStripMenuItem.Checked = true;
            this.靠边隐藏ToolStripMenuItem.CheckOnClick = true;
            this.靠边隐藏ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.靠边隐藏ToolStripMenuItem.Name = "靠边隐藏ToolStripMenuItem";
            this.靠边隐藏ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.靠边隐藏ToolStripMenuItem.Text = "靠边隐藏";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(145, 6);
            // 
            // 插入ToolStripMenuItem
            // 
            this.插入ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.插入时间ToolStripMenuItem});
            this.插入ToolStripMenuItem.Name = "插入ToolStripMenuItem";
            this.插入ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.插入ToolStripMenuItem.Text = "插入";
            // 
            // 插入时间ToolStripMenuItem
            // 
            this.插入时间ToolStripMenuItem.Name = "插入时间ToolStripMenuItem";
            this.插入时间ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.插入时间ToolStripMenuItem.Text = "插入时间";
            this.插入时间ToolStripMenuItem.Click += new System.EventHandler(this.插入时间ToolStripMenuItem_Click);
            // 
            // PnlTop
            // 
            this.PnlTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlTop.Controls.Add(this.TxtTitle);
            this.PnlTop.Controls.Add(this.LblTopMost);
            this.PnlTop.Location = new System.Drawing.Point(35, 3);
            this.PnlTop.Name = "PnlTop";
            this.PnlTop.Size = new System.Drawing.Size(282, 27);
            this.PnlTop.TabIndex = 1;
            this.PnlTop.Visible = false;
            // 
            // LblTopMost
            // 
            this.LblTopMost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTopMost.BackColor = System.Drawing.Color.Transparent;
            this.LblTopMost.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblTopMost.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblTopMost.Location = new System.Drawing.Point(235, 5);
            this.LblTopMost.Name = "LblTopMost";
            this.LblTopMost.Size = new System.Drawing.Size(20, 19);
            this.LblTopMost.TabIndex = 2;
            this.LblTopMost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.LblTopMost, "置顶/取消置顶");
            this.LblTopMost.Visible = false;
            this.LblTopMost.Click += new System.EventHandler(this.LblTopMost_Click);
            // 
            // PnlBottom
            // 
            this.PnlBottom.Controls.Add(this.LblImage);
            this.PnlBottom.Controls.Add(this.LblBullet);
            this.PnlBottom.Controls.Add(this.LblStrikeout);
            this.PnlBottom.Controls.Add(this.LblUnderline);
            this.PnlBottom.Controls.Add(this.LblItalic);
            this.PnlBottom.Controls.Add(this.LblBold);
            this.PnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PnlBottom.Location = new System.Drawing.Point(5, 292);
            this.PnlBottom.Name = "PnlBottom";
            this.PnlBottom.Size = new System.Drawing.Size(341, 25);
            this.PnlBottom.TabIndex = 2;
            // 
            // LblImage
            // 
            this.LblImage.AutoSize = true;
            this.LblImage.BackColor = System.Drawing.Color.Transparent;
            this.LblImage.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblImage.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblImage.Location = new System.Drawing.Point(153, 6);
            this.LblImage.Name = "LblImage";
            this.LblImage.Size = new System.Drawing.Size(24, 17);
            this.LblImage.TabIndex = 6;
            this.LblImage.Text = "图";
            this.toolTip1.SetToolTip(this.LblImage, "插入图片");
            this.LblImage.Click += new System.EventHandler(this.LblImage_Click);
            // 
            // LblBullet
            // 
            this.LblBullet.AutoSize = true;
            this.LblBullet.BackColor = System.Drawing.Color.Transparent;
            this.LblBullet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblBullet.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBullet.Location = new System.Drawing.Point(125, 6);
            this.LblBullet.Name = "LblBullet";
            this.LblBullet.Size = new System.Drawing.Size(13, 17);
            this.LblBullet.TabIndex = 5;
            this.LblBullet.Text = "┇";
            this.toolTip1.SetToolTip(this.LblBullet, "项目符号");
            this.LblBullet.Click += new System.EventHandler(this.LblBullet_Click);
            // 
            // LblStrikeout
            // 
            this.LblStrikeout.AutoSize = true;
            this.LblStrikeout.BackColor = System.Drawing.Color.Transparent;
            this.LblStrikeout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblStrikeout.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblStrikeout.Location = new System.Drawing.Point(88, 6);
            this.LblStrikeout.Name = "LblStrikeout";
            this.LblStrikeout.Size = new System.Drawing.Size(32, 17);
            this.LblStrikeout.TabIndex = 4;
            this.LblStrikeout.Text = "abc";
            this.toolTip1.SetToolTip(this.LblStrikeout, "删除线");
            this.LblStrikeout.Click += new System.EventHandler(this.LblStrikeout_Click);
            // 
            // LblUnderline
            // 
            this.LblUnderline.AutoSize = true;
            this.LblUnderline.BackColor = System.Drawing.Color.Transparent;
            this.LblUnderline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblUnderline.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblUnderline.Location = new System.Drawing.Point(62, 6);
            this.LblUnderline.Name = "LblUnderline";
            this.LblUnderline.Size = new System.Drawing.Size(16, 17);
            this.LblUnderline.TabIndex = 3;
            this.LblUnderline.Text = "U";
            this.toolTip1.SetToolTip(this.LblUnderline, "下划线");
            this.LblUnderline.Click += new System.EventHandler(this.LblUnderline_Click);
            // 
            // LblItalic
            // 
            this.LblItalic.AutoSize = true;
            this.LblItalic.BackColor = System.Drawing.Color.Transparent;
            this.LblItalic.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblItalic.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblItalic.Location = new System.Drawing.Point(36, 6);
            this.LblItalic.Name = "LblItalic";
            this.LblItalic.Size = new System.Drawing.Size(16, 17);
            this.LblItalic.TabIndex = 2;
            this.LblItalic.Text = "/";
            this.toolTip1.SetToolTip(this.LblItalic, "斜体");
            this.LblItalic.Click += new System.EventHandler(this.LblItalic_Click);
            // 
            // LblBold
            // 
            this.LblBold.AutoSize = true;
            this.LblBold.BackColor = System.Drawing.Color.Transparent;
            this.LblBold.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblBold.Font = new System.Drawing.Font("Courier New", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblBold.Location = new System.Drawing.Point(10, 6);
            this.LblBold.Name = "LblBold";
            this.LblBold.Size = new System.Drawing.Size(16, 17);
            this.LblBold.TabIndex = 1;
            this.LblBold.Text = "B";
            this.toolTip1.SetToolTip(this.LblBold, "加粗");
            this.LblBold.Click += new System.EventHandler(this.LblBold_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 400;
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "图片|*.jpg;*.bmp;*.gif;*.png";
            // 
            // TxtTitle
            // 
            this.TxtTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(209)))));
            this.TxtTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtTitle.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtTitle.Location = new System.Drawing.Point(3, 3);
            this.TxtTitle.MaxLength = 120;
            this.TxtTitle.Name = "TxtTitle";
            this.TxtTitle.Size = new System.Drawing.Size(276, 19);
            this.TxtTitle.TabIndex = 3;
            this.TxtTitle.TextChanged += new System.EventHandler(this.TxtTitle_TextChanged);
            // 
            // 置顶显示ToolStripMenuItem
            // 
            this.置顶显示ToolStripMenuItem.CheckOnClick = true;
            this.置顶显示ToolStripMenuItem.Name = "置顶显示ToolStripMenuItem";
            this.置顶显示ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.置顶显示ToolStripMenuItem.Text = "置顶显示";
            this.置顶显示ToolStripMenuItem.Click += new System.EventHandler(this.置顶显示ToolStripMenuItem_Click);
            // 
            // FrmSticky
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(247)))), ((int)(((byte)(209)))));
            this.ClientSize = new System.Drawing.Size(351, 322);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.PnlBottom);
            this.Controls.Add(this.PnlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmSticky";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSticky_FormClosed);
            this.Load += new System.EventHandler(this.FrmSticky_Load);
            this.ResizeBegin += new System.EventHandler(this.FrmSticky_ResizeBegin);
            this.ResizeEnd += new System.EventHandler(this.FrmSticky_ResizeEnd);
            this.LocationChanged += new System.EventHandler(this.FrmSticky_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.FrmSticky_SizeChanged);
            this.Resize += new System.EventHandler(this.FrmSticky_Resize);
            this.MenuNote.ResumeLayout(false);
            this.PnlTop.ResumeLayout(false);
            this.PnlTop.PerformLayout();
            this.PnlBottom.ResumeLayout(false);
            this.PnlBottom.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.RichTextBox txtContent;
        private System.Windows.Forms.Panel PnlBottom;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label LblStrikeout;
        private System.Windows.Forms.Label LblUnderline;
        private System.Windows.Forms.Label LblItalic;
        private System.Windows.Forms.Label LblBold;
        private System.Windows.Forms.ContextMenuStrip MenuNote;
        private System.Windows.Forms.ToolStripMenuItem 撤销ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重做ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 剪切ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 复制ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 粘贴ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 字体颜色ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 插入ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 插入时间ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 背景颜色ToolStripMenuItem;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.FontDialog fontDialog1;
        public  System.Windows.Forms.Panel PnlTop;
        private System.Windows.Forms.Label LblTopMost;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ToolStripMenuItem 透明度ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 不透明ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem12;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem13;
        private System.Windows.Forms.Label LblBullet;
        private System.Windows.Forms.Label LblImage;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 靠边隐藏ToolStripMenuItem;
        private System.Windows.Forms.TextBox TxtTitle;
        private System.Windows.Forms.ToolStripMenuItem 置顶显示ToolStripMenuItem;
    }
}
