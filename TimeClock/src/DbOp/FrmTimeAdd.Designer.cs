namespace TimeClock.DbOp
{
    partial class FrmTimeAdd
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
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("所有提醒");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTimeAdd));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.BtnPlay = new ryControls.ButtonEx();
            this.CbbSound = new ryControls.RyComboBox();
            this.BtnSelectPic = new ryControls.ButtonEx();
            this.CbbShowPic = new ryControls.RyComboBox();
            this.ChkShowPic = new System.Windows.Forms.CheckBox();
            this.BtnSelectSound = new ryControls.ButtonEx();
            this.ChkSound = new System.Windows.Forms.CheckBox();
            this.LblTimeStr = new System.Windows.Forms.Label();
            this.TxtContent = new ryControls.TextBoxEx2();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.ChkEarlierTime = new System.Windows.Forms.CheckBox();
            this.CbbEarlierTime = new ryControls.RyComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.PnlFile = new System.Windows.Forms.Panel();
            this.BtnFile = new ryControls.ButtonEx();
            this.CbbPram = new ryControls.RyComboBox();
            this.LblPram = new System.Windows.Forms.Label();
            this.CbbFile = new ryControls.RyComboBox();
            this.LblFile = new System.Windows.Forms.Label();
            this.CbbAction = new ryControls.RyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PnlStartTime = new System.Windows.Forms.Panel();
            this.Dt_StartTime = new ryControls.DateTimePickerEX();
            this.Dt_StartDate = new ryControls.DateTimePickerEX();
            this.label4 = new System.Windows.Forms.Label();
            this.PnlTime = new System.Windows.Forms.Panel();
            this.buttonEx1 = new ryControls.ButtonEx();
            this.DtTime = new ryControls.DateTimePickerEX();
            this.DtDay = new ryControls.DateTimePickerEX();
            this.PnlWeek = new System.Windows.Forms.Panel();
            this.ChkW7 = new System.Windows.Forms.CheckBox();
            this.ChkW6 = new System.Windows.Forms.CheckBox();
            this.ChkW5 = new System.Windows.Forms.CheckBox();
            this.ChkW4 = new System.Windows.Forms.CheckBox();
            this.ChkW3 = new System.Windows.Forms.CheckBox();
            this.ChkW2 = new System.Windows.Forms.CheckBox();
            this.ChkW1 = new System.Windows.Forms.CheckBox();
            this.PnlMonth = new System.Windows.Forms.Panel();
            this.ChkWeekTypeByMonth = new System.Windows.Forms.CheckBox();
            this.CbbWeekByMonth = new ryControls.RyComboBox();
            this.CbbWeekIndexByMonth = new ryControls.RyComboBox();
            this.RbWeekByMonth = new System.Windows.Forms.RadioButton();
            this.RbDayByMonth = new System.Windows.Forms.RadioButton();
            this.ChkRevDay = new System.Windows.Forms.CheckBox();
            this.CbbDay = new ryControls.RyComboBox();
            this.PnlYear = new System.Windows.Forms.Panel();
            this.CbbLunar = new ryControls.RyComboBox();
            this.CbbDay_y = new ryControls.RyComboBox();
            this.ChkRevDay_y = new System.Windows.Forms.CheckBox();
            this.CbbMonth_y = new ryControls.RyComboBox();
            this.PnlInterval = new System.Windows.Forms.Panel();
            this.NumInterval = new ryControls.NumericUpDownEx();
            this.label3 = new System.Windows.Forms.Label();
            this.LblInterval = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.RbWinStart = new System.Windows.Forms.RadioButton();
            this.RbYear = new System.Windows.Forms.RadioButton();
            this.RbMonth = new System.Windows.Forms.RadioButton();
            this.RbWeek = new System.Windows.Forms.RadioButton();
            this.RbTheTime = new System.Windows.Forms.RadioButton();
            this.RbDay = new System.Windows.Forms.RadioButton();
            this.RbHour = new System.Windows.Forms.RadioButton();
            this.RbMinute = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.table1 = new XPTable.Models.Table();
            this.columnModel1 = new XPTable.Models.ColumnModel();
            this.textColumn1 = new XPTable.Models.TextColumn();
            this.textColumn2 = new XPTable.Models.TextColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加时间段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.删除时间段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.清空时间段ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableModel1 = new XPTable.Models.TableModel();
            this.CbbDisturbed = new ryControls.RyComboBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.table_show = new XPTable.Models.Table();
            this.columnModel_show = new XPTable.Models.ColumnModel();
            this.ColType = new XPTable.Models.TextColumn();
            this.ColName = new XPTable.Models.TextColumn();
            this.ColValue = new XPTable.Models.TextColumn();
            this.contextMenuStrip_show = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.添加出生日期ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加倒计时ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.添加纪念日ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.删除自定义显示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tableModel_show = new XPTable.Models.TableModel();
            this.ChkEnabled = new System.Windows.Forms.CheckBox();
            this.ChkAllowShow = new System.Windows.Forms.CheckBox();
            this.txtName = new ryControls.TextBoxEx2();
            this.btnCancel = new ryControls.ButtonEx();
            this.btnOK = new ryControls.ButtonEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ChkNoShowTip = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.分钟后ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.分钟后ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.分钟后ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.分钟后ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.分钟后ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.小时后ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.小时后ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.天后ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.天后ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.天后ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.周后ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.天后ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.个月后ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.个月后ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.自定义时间ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.PnlKeys = new ryControls.PanelEx();
            this.TxtKeys = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panelEx2 = new ryControls.PanelEx();
            this.ctlTreeView1 = new ryControls.CtlTreeView();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.PnlFile.SuspendLayout();
            this.PnlStartTime.SuspendLayout();
            this.PnlTime.SuspendLayout();
            this.PnlWeek.SuspendLayout();
            this.PnlMonth.SuspendLayout();
            this.PnlYear.SuspendLayout();
            this.PnlInterval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumInterval)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table_show)).BeginInit();
            this.contextMenuStrip_show.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.PnlKeys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panelEx2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "定时";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "标题";
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(12, 55);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(575, 427);
            this.tabControl1.TabIndex = 11;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.BtnPlay);
            this.tabPage2.Controls.Add(this.CbbSound);
            this.tabPage2.Controls.Add(this.BtnSelectPic);
            this.tabPage2.Controls.Add(this.CbbShowPic);
            this.tabPage2.Controls.Add(this.ChkShowPic);
            this.tabPage2.Controls.Add(this.BtnSelectSound);
            this.tabPage2.Controls.Add(this.ChkSound);
            this.tabPage2.Controls.Add(this.LblTimeStr);
            this.tabPage2.Controls.Add(this.TxtContent);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(567, 401);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "内容";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // BtnPlay
            // 
            this.BtnPlay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPlay.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnPlay.Location = new System.Drawing.Point(525, 284);
            this.BtnPlay.Name = "BtnPlay";
            this.BtnPlay.Size = new System.Drawing.Size(36, 27);
            this.BtnPlay.TabIndex = 21;
            this.BtnPlay.Text = "播放";
            this.BtnPlay.UseVisualStyleBackColor = true;
            this.BtnPlay.Click += new System.EventHandler(this.BtnPlay_Click);
            // 
            // CbbSound
            // 
            this.CbbSound.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbSound.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbSound.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbSound.FormattingEnabled = true;
            this.CbbSound.Location = new System.Drawing.Point(85, 286);
            this.CbbSound.Name = "CbbSound";
            this.CbbSound.Size = new System.Drawing.Size(381, 24);
            this.CbbSound.TabIndex = 20;
            // 
            // BtnSelectPic
            // 
            this.BtnSelectPic.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnSelectPic.Location = new System.Drawing.Point(472, 312);
            this.BtnSelectPic.Name = "BtnSelectPic";
            this.BtnSelectPic.Size = new System.Drawing.Size(47, 27);
            this.BtnSelectPic.TabIndex = 19;
            this.BtnSelectPic.Text = "选择";
            this.BtnSelectPic.UseVisualStyleBackColor = true;
            this.BtnSelectPic.Click += new System.EventHandler(this.BtnSelectPic_Click);
            // 
            // CbbShowPic
            // 
            this.CbbShowPic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbShowPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbShowPic.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbShowPic.FormattingEnabled = true;
            this.CbbShowPic.Location = new System.Drawing.Point(85, 315);
            this.CbbShowPic.Name = "CbbShowPic";
            this.CbbShowPic.Size = new System.Drawing.Size(381, 24);
            this.CbbShowPic.TabIndex = 18;
            this.toolTip1.SetToolTip(this.CbbShowPic, "本项仅在全屏提醒时生效，支持gif、jpg、bmp、png等图片，\r\n可以显示在全屏提醒界面，来帮助您区分不同提醒。");
            // 
            // ChkShowPic
            // 
            this.ChkShowPic.AutoSize = true;
            this.ChkShowPic.Location = new System.Drawing.Point(7, 319);
            this.ChkShowPic.Name = "ChkShowPic";
            this.ChkShowPic.Size = new System.Drawing.Size(72, 16);
            this.ChkShowPic.TabIndex = 17;
            this.ChkShowPic.Text = "显示图片";
            this.toolTip1.SetToolTip(this.ChkShowPic, "本项仅在全屏提醒时生效，支持gif、jpg、bmp、png等图片，\r\n可以显示在全屏提醒界面，来帮助您区分不同提醒。");
            this.ChkShowPic.UseVisualStyleBackColor = true;
            this.ChkShowPic.CheckedChanged += new System.EventHandler(this.ChkShowPic_CheckedChanged);
            // 
            // BtnSelectSound
            // 
            this.BtnSelectSound.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnSelectSound.Location = new System.Drawing.Point(472, 284);
            this.BtnSelectSound.Name = "BtnSelectSound";
            this.BtnSelectSound.Size = new System.Drawing.Size(47, 27);
            this.BtnSelectSound.TabIndex = 16;
            this.BtnSelectSound.Text = "选择";
            this.BtnSelectSound.UseVisualStyleBackColor = true;
            this.BtnSelectSound.Click += new System.EventHandler(this.BtnSelectSound_Click);
            // 
            // ChkSound
            // 
            this.ChkSound.AutoSize = true;
            this.ChkSound.Checked = true;
            this.ChkSound.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSound.Location = new System.Drawing.Point(7, 291);
            this.ChkSound.Name = "ChkSound";
            this.ChkSound.Size = new System.Drawing.Size(72, 16);
            this.ChkSound.TabIndex = 2;
            this.ChkSound.Text = "播放声音";
            this.ChkSound.UseVisualStyleBackColor = true;
            this.ChkSound.CheckedChanged += new System.EventHandler(this.ChkSound_CheckedChanged);
            // 
            // LblTimeStr
            // 
            this.LblTimeStr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LblTimeStr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.LblTimeStr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LblTimeStr.ForeColor = System.Drawing.Color.Gray;
            this.LblTimeStr.Location = new System.Drawing.Point(7, 6);
            this.LblTimeStr.Name = "LblTimeStr";
            this.LblTimeStr.Size = new System.Drawing.Size(554, 23);
            this.LblTimeStr.TabIndex = 1;
            this.LblTimeStr.Text = "未知";
            this.LblTimeStr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TxtContent
            // 
            this.TxtContent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtContent.BackColor = System.Drawing.Color.White;
            this.TxtContent.EmptyText = "";
            this.TxtContent.Location = new System.Drawing.Point(6, 34);
            this.TxtContent.MaxLength = 999999999;
            this.TxtContent.Multiline = true;
            this.TxtContent.Name = "TxtContent";
            this.TxtContent.OnlyNumeric = false;
            this.TxtContent.PasswordChar = '\0';
            this.TxtContent.ReadOnly = false;
            this.TxtContent.SelectedText = "";
            this.TxtContent.SelectionLength = 0;
            this.TxtContent.SelectionStart = 0;
            this.TxtContent.Size = new System.Drawing.Size(555, 249);
            this.TxtContent.TabIndex = 0;
            this.TxtContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtContent.ToolTip = "可选";
            this.TxtContent.WordWrap = true;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel2);
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(567, 401);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "定时";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.PnlStartTime);
            this.panel2.Controls.Add(this.PnlTime);
            this.panel2.Controls.Add(this.PnlWeek);
            this.panel2.Controls.Add(this.PnlMonth);
            this.panel2.Controls.Add(this.PnlYear);
            this.panel2.Controls.Add(this.PnlInterval);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(131, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(433, 395);
            this.panel2.TabIndex = 12;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label7);
            this.panel4.Controls.Add(this.label6);
            this.panel4.Controls.Add(this.ChkEarlierTime);
            this.panel4.Controls.Add(this.CbbEarlierTime);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(0, 364);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(433, 35);
            this.panel4.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(226, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(137, 12);
            this.label7.TabIndex = 14;
            this.label7.Text = "(提前提醒不会执行动作)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(191, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "提醒";
            // 
            // ChkEarlierTime
            // 
            this.ChkEarlierTime.AutoSize = true;
            this.ChkEarlierTime.Location = new System.Drawing.Point(16, 10);
            this.ChkEarlierTime.Name = "ChkEarlierTime";
            this.ChkEarlierTime.Size = new System.Drawing.Size(48, 16);
            this.ChkEarlierTime.TabIndex = 12;
            this.ChkEarlierTime.Text = "提前";
            this.ChkEarlierTime.UseVisualStyleBackColor = true;
            this.ChkEarlierTime.CheckedChanged += new System.EventHandler(this.ChkEarlierTime_CheckedChanged);
            // 
            // CbbEarlierTime
            // 
            this.CbbEarlierTime.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbEarlierTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbEarlierTime.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbEarlierTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbEarlierTime.FormattingEnabled = true;
            this.CbbEarlierTime.Items.AddRange(new object[] {
            "1分钟",
            "2分钟",
            "5分钟"});
            this.CbbEarlierTime.Location = new System.Drawing.Point(68, 5);
            this.CbbEarlierTime.Name = "CbbEarlierTime";
            this.CbbEarlierTime.Size = new System.Drawing.Size(117, 24);
            this.CbbEarlierTime.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.PnlFile);
            this.panel3.Controls.Add(this.CbbAction);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 260);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(433, 104);
            this.panel3.TabIndex = 13;
            // 
            // PnlFile
            // 
            this.PnlFile.Controls.Add(this.BtnFile);
            this.PnlFile.Controls.Add(this.CbbPram);
            this.PnlFile.Controls.Add(this.LblPram);
            this.PnlFile.Controls.Add(this.CbbFile);
            this.PnlFile.Controls.Add(this.LblFile);
            this.PnlFile.Location = new System.Drawing.Point(8, 33);
            this.PnlFile.Name = "PnlFile";
            this.PnlFile.Size = new System.Drawing.Size(422, 65);
            this.PnlFile.TabIndex = 13;
            this.PnlFile.Visible = false;
            // 
            // BtnFile
            // 
            this.BtnFile.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.BtnFile.Location = new System.Drawing.Point(368, 3);
            this.BtnFile.Name = "BtnFile";
            this.BtnFile.Size = new System.Drawing.Size(47, 27);
            this.BtnFile.TabIndex = 15;
            this.BtnFile.Text = "选择";
            this.BtnFile.UseVisualStyleBackColor = true;
            this.BtnFile.Click += new System.EventHandler(this.BtnFile_Click);
            // 
            // CbbPram
            // 
            this.CbbPram.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbPram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbPram.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbPram.FormattingEnabled = true;
            this.CbbPram.Location = new System.Drawing.Point(68, 33);
            this.CbbPram.Name = "CbbPram";
            this.CbbPram.Size = new System.Drawing.Size(294, 24);
            this.CbbPram.TabIndex = 14;
            // 
            // LblPram
            // 
            this.LblPram.AutoSize = true;
            this.LblPram.Location = new System.Drawing.Point(3, 38);
            this.LblPram.Name = "LblPram";
            this.LblPram.Size = new System.Drawing.Size(47, 12);
            this.LblPram.TabIndex = 13;
            this.LblPram.Text = "命令行:";
            // 
            // CbbFile
            // 
            this.CbbFile.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbFile.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbFile.FormattingEnabled = true;
            this.CbbFile.Location = new System.Drawing.Point(68, 5);
            this.CbbFile.Name = "CbbFile";
            this.CbbFile.Size = new System.Drawing.Size(294, 24);
            this.CbbFile.TabIndex = 12;
            // 
            // LblFile
            // 
            this.LblFile.AutoSize = true;
            this.LblFile.Location = new System.Drawing.Point(3, 10);
            this.LblFile.Name = "LblFile";
            this.LblFile.Size = new System.Drawing.Size(35, 12);
            this.LblFile.TabIndex = 11;
            this.LblFile.Text = "文件:";
            // 
            // CbbAction
            // 
            this.CbbAction.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbAction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbAction.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbAction.FormattingEnabled = true;
            this.CbbAction.Location = new System.Drawing.Point(76, 6);
            this.CbbAction.Name = "CbbAction";
            this.CbbAction.Size = new System.Drawing.Size(294, 24);
            this.CbbAction.TabIndex = 10;
            this.CbbAction.SelectedIndexChanged += new System.EventHandler(this.CbbAction_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 11);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(59, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "执行动作:";
            // 
            // PnlStartTime
            // 
            this.PnlStartTime.Controls.Add(this.Dt_StartTime);
            this.PnlStartTime.Controls.Add(this.Dt_StartDate);
            this.PnlStartTime.Controls.Add(this.label4);
            this.PnlStartTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlStartTime.Location = new System.Drawing.Point(0, 222);
            this.PnlStartTime.Name = "PnlStartTime";
            this.PnlStartTime.Size = new System.Drawing.Size(433, 38);
            this.PnlStartTime.TabIndex = 12;
            // 
            // Dt_StartTime
            // 
            this.Dt_StartTime.CustomFormat = "HH时mm分";
            this.Dt_StartTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dt_StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dt_StartTime.Location = new System.Drawing.Point(296, 10);
            this.Dt_StartTime.Name = "Dt_StartTime";
            this.Dt_StartTime.ShowUpDown = true;
            this.Dt_StartTime.Size = new System.Drawing.Size(83, 23);
            this.Dt_StartTime.TabIndex = 14;
            // 
            // Dt_StartDate
            // 
            this.Dt_StartDate.CustomFormat = "yyyy年MM月dd日 dddd";
            this.Dt_StartDate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Dt_StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Dt_StartDate.Location = new System.Drawing.Point(100, 10);
            this.Dt_StartDate.Name = "Dt_StartDate";
            this.Dt_StartDate.Size = new System.Drawing.Size(190, 23);
            this.Dt_StartDate.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 15);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "开始计算时间:";
            // 
            // PnlTime
            // 
            this.PnlTime.Controls.Add(this.buttonEx1);
            this.PnlTime.Controls.Add(this.DtTime);
            this.PnlTime.Controls.Add(this.DtDay);
            this.PnlTime.Controls.Add(this.label1);
            this.PnlTime.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlTime.Location = new System.Drawing.Point(0, 182);
            this.PnlTime.Name = "PnlTime";
            this.PnlTime.Size = new System.Drawing.Size(433, 40);
            this.PnlTime.TabIndex = 10;
            this.PnlTime.Visible = false;
            // 
            // buttonEx1
            // 
            this.buttonEx1.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.buttonEx1.Location = new System.Drawing.Point(333, 6);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(69, 27);
            this.buttonEx1.TabIndex = 16;
            this.buttonEx1.Text = "快速操作";
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Click += new System.EventHandler(this.ButtonEx1_Click);
            // 
            // DtTime
            // 
            this.DtTime.CustomFormat = "HH时mm分";
            this.DtTime.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DtTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtTime.Location = new System.Drawing.Point(239, 9);
            this.DtTime.Name = "DtTime";
            this.DtTime.ShowUpDown = true;
            this.DtTime.Size = new System.Drawing.Size(88, 23);
            this.DtTime.TabIndex = 15;
            // 
            // DtDay
            // 
            this.DtDay.CustomFormat = "yyyy年MM月dd日 dddd";
            this.DtDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DtDay.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DtDay.Location = new System.Drawing.Point(46, 9);
            this.DtDay.Name = "DtDay";
            this.DtDay.Size = new System.Drawing.Size(187, 23);
            this.DtDay.TabIndex = 10;
            // 
            // PnlWeek
            // 
            this.PnlWeek.Controls.Add(this.ChkW7);
            this.PnlWeek.Controls.Add(this.ChkW6);
            this.PnlWeek.Controls.Add(this.ChkW5);
            this.PnlWeek.Controls.Add(this.ChkW4);
            this.PnlWeek.Controls.Add(this.ChkW3);
            this.PnlWeek.Controls.Add(this.ChkW2);
            this.PnlWeek.Controls.Add(this.ChkW1);
            this.PnlWeek.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlWeek.Location = new System.Drawing.Point(0, 150);
            this.PnlWeek.Name = "PnlWeek";
            this.PnlWeek.Size = new System.Drawing.Size(433, 32);
            this.PnlWeek.TabIndex = 14;
            // 
            // ChkW7
            // 
            this.ChkW7.AutoSize = true;
            this.ChkW7.Location = new System.Drawing.Point(343, 9);
            this.ChkW7.Name = "ChkW7";
            this.ChkW7.Size = new System.Drawing.Size(48, 16);
            this.ChkW7.TabIndex = 15;
            this.ChkW7.Text = "周日";
            this.ChkW7.UseVisualStyleBackColor = true;
            // 
            // ChkW6
            // 
            this.ChkW6.AutoSize = true;
            this.ChkW6.Location = new System.Drawing.Point(288, 9);
            this.ChkW6.Name = "ChkW6";
            this.ChkW6.Size = new System.Drawing.Size(48, 16);
            this.ChkW6.TabIndex = 14;
            this.ChkW6.Text = "周六";
            this.ChkW6.UseVisualStyleBackColor = true;
            // 
            // ChkW5
            // 
            this.ChkW5.AutoSize = true;
            this.ChkW5.Location = new System.Drawing.Point(233, 9);
            this.ChkW5.Name = "ChkW5";
            this.ChkW5.Size = new System.Drawing.Size(48, 16);
            this.ChkW5.TabIndex = 13;
            this.ChkW5.Text = "周五";
            this.ChkW5.UseVisualStyleBackColor = true;
            // 
            // ChkW4
            // 
            this.ChkW4.AutoSize = true;
            this.ChkW4.Location = new System.Drawing.Point(178, 9);
            this.ChkW4.Name = "ChkW4";
            this.ChkW4.Size = new System.Drawing.Size(48, 16);
            this.ChkW4.TabIndex = 12;
            this.ChkW4.Text = "周四";
            this.ChkW4.UseVisualStyleBackColor = true;
            // 
            // ChkW3
            // 
            this.ChkW3.AutoSize = true;
            this.ChkW3.Location = new System.Drawing.Point(123, 9);
            this.ChkW3.Name = "ChkW3";
            this.ChkW3.Size = new System.Drawing.Size(48, 16);
            this.ChkW3.TabIndex = 11;
            this.ChkW3.Text = "周三";
            this.ChkW3.UseVisualStyleBackColor = true;
            // 
            // ChkW2
            // 
            this.ChkW2.AutoSize = true;
            this.ChkW2.Location = new System.Drawing.Point(68, 9);
            this.ChkW2.Name = "ChkW2";
            this.ChkW2.Size = new System.Drawing.Size(48, 16);
            this.ChkW2.TabIndex = 10;
            this.ChkW2.Text = "周二";
            this.ChkW2.UseVisualStyleBackColor = true;
            // 
            // ChkW1
            // 
            this.ChkW1.AutoSize = true;
            this.ChkW1.Location = new System.Drawing.Point(13, 9);
            this.ChkW1.Name = "ChkW1";
            this.ChkW1.Size = new System.Drawing.Size(48, 16);
            this.ChkW1.TabIndex = 9;
            this.ChkW1.Text = "周一";
            this.ChkW1.UseVisualStyleBackColor = true;
            // 
            // PnlMonth
            // 
            this.PnlMonth.Controls.Add(this.ChkWeekTypeByMonth);
            this.PnlMonth.Controls.Add(this.CbbWeekByMonth);
            this.PnlMonth.Controls.Add(this.CbbWeekIndexByMonth);
            this.PnlMonth.Controls.Add(this.RbWeekByMonth);
            this.PnlMonth.Controls.Add(this.RbDayByMonth);
            this.PnlMonth.Controls.Add(this.ChkRevDay);
            this.PnlMonth.Controls.Add(this.CbbDay);
            this.PnlMonth.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlMonth.Location = new System.Drawing.Point(0, 85);
            this.PnlMonth.Name = "PnlMonth";
            this.PnlMonth.Size = new System.Drawing.Size(433, 65);
            this.PnlMonth.TabIndex = 15;
            this.PnlMonth.Visible = false;
            // 
            // ChkWeekTypeByMonth
            // 
            this.ChkWeekTypeByMonth.AutoSize = true;
            this.ChkWeekTypeByMonth.Location = new System.Drawing.Point(282, 39);
            this.ChkWeekTypeByMonth.Name = "ChkWeekTypeByMonth";
            this.ChkWeekTypeByMonth.Size = new System.Drawing.Size(60, 16);
            this.ChkWeekTypeByMonth.TabIndex = 17;
            this.ChkWeekTypeByMonth.Text = "按周来";
            this.toolTip1.SetToolTip(this.ChkWeekTypeByMonth, "勾选本项之后,就按第几个星期算，可能会出现执行时间\r\n在上一个月或下一个月的情况。\r\n比如2020年4月的最后一个星期的周五，提醒时间就是\r\n2020年5月1日。\r\n如果不勾选本项，则提醒时间只会在当月里进行执行。");
            this.ChkWeekTypeByMonth.UseVisualStyleBackColor = true;
            this.ChkWeekTypeByMonth.CheckedChanged += new System.EventHandler(this.ChkWeekTypeByMonth_CheckedChanged);
            // 
            // CbbWeekByMonth
            // 
            this.CbbWeekByMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbWeekByMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbWeekByMonth.Enabled = false;
            this.CbbWeekByMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbWeekByMonth.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbWeekByMonth.FormattingEnabled = true;
            this.CbbWeekByMonth.Items.AddRange(new object[] {
            "周一",
            "周二",
            "周三",
            "周四",
            "周五",
            "周六",
            "周日"});
            this.CbbWeekByMonth.Location = new System.Drawing.Point(196, 35);
            this.CbbWeekByMonth.Name = "CbbWeekByMonth";
            this.CbbWeekByMonth.Size = new System.Drawing.Size(80, 24);
            this.CbbWeekByMonth.TabIndex = 16;
            // 
            // CbbWeekIndexByMonth
            // 
            this.CbbWeekIndexByMonth.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbWeekIndexByMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbWeekIndexByMonth.Enabled = false;
            this.CbbWeekIndexByMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbWeekIndexByMonth.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbWeekIndexByMonth.FormattingEnabled = true;
            this.CbbWeekIndexByMonth.Items.AddRange(new object[] {
            "第一个",
            "第二个",
            "第三个",
            "第四个",
            "最后一个"});
            this.CbbWeekIndexByMonth.Location = new System.Drawing.Point(68, 35);
            this.CbbWeekIndexByMonth.Name = "CbbWeekIndexByMonth";
            this.CbbWeekIndexByMonth.Size = new System.Drawing.Size(122, 24);
            this.CbbWeekIndexByMonth.TabIndex = 15;
            // 
            // RbWeekByMonth
            // 
            this.RbWeekByMonth.AutoSize = true;
            this.RbWeekByMonth.Location = new System.Drawing.Point(13, 39);
            this.RbWeekByMonth.Name = "RbWeekByMonth";
            this.RbWeekByMonth.Size = new System.Drawing.Size(35, 16);
            this.RbWeekByMonth.TabIndex = 14;
            this.RbWeekByMonth.Text = "周";
            this.RbWeekByMonth.UseVisualStyleBackColor = true;
            // 
            // RbDayByMonth
            // 
            this.RbDayByMonth.AutoSize = true;
            this.RbDayByMonth.Checked = true;
            this.RbDayByMonth.Location = new System.Drawing.Point(13, 13);
            this.RbDayByMonth.Name = "RbDayByMonth";
            this.RbDayByMonth.Size = new System.Drawing.Size(35, 16);
            this.RbDayByMonth.TabIndex = 13;
            this.RbDayByMonth.TabStop = true;
            this.RbDayByMonth.Text = "天";
            this.RbDayByMonth.UseVisualStyleBackColor = true;
            this.RbDayByMonth.CheckedChanged += new System.EventHandler(this.RbDayByMonth_CheckedChanged);
            // 
            // ChkRevDay
            // 
            this.ChkRevDay.AutoSize = true;
            this.ChkRevDay.Location = new System.Drawing.Point(68, 13);
            this.ChkRevDay.Name = "ChkRevDay";
            this.ChkRevDay.Size = new System.Drawing.Size(48, 16);
            this.ChkRevDay.TabIndex = 12;
            this.ChkRevDay.Text = "倒数";
            this.ChkRevDay.UseVisualStyleBackColor = true;
            this.ChkRevDay.CheckedChanged += new System.EventHandler(this.ChkRevDay_CheckedChanged);
            // 
            // CbbDay
            // 
            this.CbbDay.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbDay.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbDay.FormattingEnabled = true;
            this.CbbDay.Location = new System.Drawing.Point(120, 8);
            this.CbbDay.Name = "CbbDay";
            this.CbbDay.Size = new System.Drawing.Size(117, 24);
            this.CbbDay.TabIndex = 11;
            // 
            // PnlYear
            // 
            this.PnlYear.Controls.Add(this.CbbLunar);
            this.PnlYear.Controls.Add(this.CbbDay_y);
            this.PnlYear.Controls.Add(this.ChkRevDay_y);
            this.PnlYear.Controls.Add(this.CbbMonth_y);
            this.PnlYear.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlYear.Location = new System.Drawing.Point(0, 45);
            this.PnlYear.Name = "PnlYear";
            this.PnlYear.Size = new System.Drawing.Size(433, 40);
            this.PnlYear.TabIndex = 17;
            this.PnlYear.Visible = false;
            // 
            // CbbLunar
            // 
            this.CbbLunar.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbLunar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbLunar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbLunar.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbLunar.FormattingEnabled = true;
            this.CbbLunar.Items.AddRange(new object[] {
            "阳历",
            "农历"});
            this.CbbLunar.Location = new System.Drawing.Point(13, 6);
            this.CbbLunar.Name = "CbbLunar";
            this.CbbLunar.Size = new System.Drawing.Size(70, 24);
            this.CbbLunar.TabIndex = 14;
            this.CbbLunar.SelectedIndexChanged += new System.EventHandler(this.CbbLunar_SelectedIndexChanged);
            // 
            // CbbDay_y
            // 
            this.CbbDay_y.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbDay_y.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbDay_y.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbDay_y.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbDay_y.FormattingEnabled = true;
            this.CbbDay_y.Location = new System.Drawing.Point(264, 6);
            this.CbbDay_y.Name = "CbbDay_y";
            this.CbbDay_y.Size = new System.Drawing.Size(117, 24);
            this.CbbDay_y.TabIndex = 13;
            // 
            // ChkRevDay_y
            // 
            this.ChkRevDay_y.AutoSize = true;
            this.ChkRevDay_y.Location = new System.Drawing.Point(212, 10);
            this.ChkRevDay_y.Name = "ChkRevDay_y";
            this.ChkRevDay_y.Size = new System.Drawing.Size(48, 16);
            this.ChkRevDay_y.TabIndex = 12;
            this.ChkRevDay_y.Text = "倒数";
            this.ChkRevDay_y.UseVisualStyleBackColor = true;
            this.ChkRevDay_y.CheckedChanged += new System.EventHandler(this.ChkRevDay_y_CheckedChanged);
            // 
            // CbbMonth_y
            // 
            this.CbbMonth_y.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbMonth_y.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbMonth_y.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbMonth_y.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbMonth_y.FormattingEnabled = true;
            this.CbbMonth_y.Location = new System.Drawing.Point(89, 6);
            this.CbbMonth_y.Name = "CbbMonth_y";
            this.CbbMonth_y.Size = new System.Drawing.Size(117, 24);
            this.CbbMonth_y.TabIndex = 11;
            // 
            // PnlInterval
            // 
            this.PnlInterval.Controls.Add(this.NumInterval);
            this.PnlInterval.Controls.Add(this.label3);
            this.PnlInterval.Controls.Add(this.LblInterval);
            this.PnlInterval.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlInterval.Location = new System.Drawing.Point(0, 0);
            this.PnlInterval.Name = "PnlInterval";
            this.PnlInterval.Size = new System.Drawing.Size(433, 45);
            this.PnlInterval.TabIndex = 11;
            this.PnlInterval.Visible = false;
            // 
            // NumInterval
            // 
            this.NumInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NumInterval.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumInterval.Location = new System.Drawing.Point(43, 12);
            this.NumInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.NumInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumInterval.Name = "NumInterval";
            this.NumInterval.Size = new System.Drawing.Size(85, 23);
            this.NumInterval.TabIndex = 4;
            this.NumInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "每过";
            // 
            // LblInterval
            // 
            this.LblInterval.AutoSize = true;
            this.LblInterval.Location = new System.Drawing.Point(134, 15);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(29, 12);
            this.LblInterval.TabIndex = 3;
            this.LblInterval.Text = "分钟";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.RbWinStart);
            this.panel1.Controls.Add(this.RbYear);
            this.panel1.Controls.Add(this.RbMonth);
            this.panel1.Controls.Add(this.RbWeek);
            this.panel1.Controls.Add(this.RbTheTime);
            this.panel1.Controls.Add(this.RbDay);
            this.panel1.Controls.Add(this.RbHour);
            this.panel1.Controls.Add(this.RbMinute);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(128, 395);
            this.panel1.TabIndex = 0;
            // 
            // RbWinStart
            // 
            this.RbWinStart.AutoSize = true;
            this.RbWinStart.Location = new System.Drawing.Point(15, 163);
            this.RbWinStart.Name = "RbWinStart";
            this.RbWinStart.Size = new System.Drawing.Size(83, 16);
            this.RbWinStart.TabIndex = 7;
            this.RbWinStart.TabStop = true;
            this.RbWinStart.Text = "开机启动后";
            this.RbWinStart.UseVisualStyleBackColor = true;
            this.RbWinStart.CheckedChanged += new System.EventHandler(this.RbWinStart_CheckedChanged);
            // 
            // RbYear
            // 
            this.RbYear.AutoSize = true;
            this.RbYear.Location = new System.Drawing.Point(15, 119);
            this.RbYear.Name = "RbYear";
            this.RbYear.Size = new System.Drawing.Size(35, 16);
            this.RbYear.TabIndex = 6;
            this.RbYear.TabStop = true;
            this.RbYear.Text = "年";
            this.RbYear.UseVisualStyleBackColor = true;
            this.RbYear.CheckedChanged += new System.EventHandler(this.RbYear_CheckedChanged);
            // 
            // RbMonth
            // 
            this.RbMonth.AutoSize = true;
            this.RbMonth.Location = new System.Drawing.Point(15, 97);
            this.RbMonth.Name = "RbMonth";
            this.RbMonth.Size = new System.Drawing.Size(35, 16);
            this.RbMonth.TabIndex = 5;
            this.RbMonth.TabStop = true;
            this.RbMonth.Text = "月";
            this.RbMonth.UseVisualStyleBackColor = true;
            this.RbMonth.CheckedChanged += new System.EventHandler(this.RbMonth_CheckedChanged);
            // 
            // RbWeek
            // 
            this.RbWeek.AutoSize = true;
            this.RbWeek.Location = new System.Drawing.Point(15, 75);
            this.RbWeek.Name = "RbWeek";
            this.RbWeek.Size = new System.Drawing.Size(35, 16);
            this.RbWeek.TabIndex = 4;
            this.RbWeek.TabStop = true;
            this.RbWeek.Text = "周";
            this.RbWeek.UseVisualStyleBackColor = true;
            this.RbWeek.CheckedChanged += new System.EventHandler(this.RbWeek_CheckedChanged);
            // 
            // RbTheTime
            // 
            this.RbTheTime.AutoSize = true;
            this.RbTheTime.Location = new System.Drawing.Point(15, 141);
            this.RbTheTime.Name = "RbTheTime";
            this.RbTheTime.Size = new System.Drawing.Size(71, 16);
            this.RbTheTime.TabIndex = 3;
            this.RbTheTime.TabStop = true;
            this.RbTheTime.Text = "具体时间";
            this.RbTheTime.UseVisualStyleBackColor = true;
            this.RbTheTime.CheckedChanged += new System.EventHandler(this.RbTheTime_CheckedChanged);
            // 
            // RbDay
            // 
            this.RbDay.AutoSize = true;
            this.RbDay.Location = new System.Drawing.Point(15, 53);
            this.RbDay.Name = "RbDay";
            this.RbDay.Size = new System.Drawing.Size(35, 16);
            this.RbDay.TabIndex = 2;
            this.RbDay.TabStop = true;
            this.RbDay.Text = "天";
            this.RbDay.UseVisualStyleBackColor = true;
            this.RbDay.CheckedChanged += new System.EventHandler(this.RbDay_CheckedChanged);
            // 
            // RbHour
            // 
            this.RbHour.AutoSize = true;
            this.RbHour.Location = new System.Drawing.Point(15, 31);
            this.RbHour.Name = "RbHour";
            this.RbHour.Size = new System.Drawing.Size(47, 16);
            this.RbHour.TabIndex = 1;
            this.RbHour.TabStop = true;
            this.RbHour.Text = "小时";
            this.RbHour.UseVisualStyleBackColor = true;
            this.RbHour.CheckedChanged += new System.EventHandler(this.RbHour_CheckedChanged);
            // 
            // RbMinute
            // 
            this.RbMinute.AutoSize = true;
            this.RbMinute.Location = new System.Drawing.Point(15, 9);
            this.RbMinute.Name = "RbMinute";
            this.RbMinute.Size = new System.Drawing.Size(47, 16);
            this.RbMinute.TabIndex = 0;
            this.RbMinute.TabStop = true;
            this.RbMinute.Text = "分钟";
            this.RbMinute.UseVisualStyleBackColor = true;
            this.RbMinute.CheckedChanged += new System.EventHandler(this.RbMinute_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.table1);
            this.tabPage3.Controls.Add(this.CbbDisturbed);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(567, 401);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "免打扰";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // table1
            // 
            this.table1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.table1.ColumnModel = this.columnModel1;
            this.table1.ContextMenuStrip = this.contextMenuStrip1;
            this.table1.EnableToolTips = true;
            this.table1.FullRowSelect = true;
            this.table1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.table1.Location = new System.Drawing.Point(6, 39);
            this.table1.Name = "table1";
            this.table1.NoItemsText = "当前列表没有任何项";
            this.table1.Size = new System.Drawing.Size(555, 326);
            this.table1.TabIndex = 44;
            this.table1.TableModel = this.tableModel1;
            this.table1.Text = "table1";
            // 
            // columnModel1
            // 
            this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
            this.textColumn1,
            this.textColumn2});
            this.textColumn1.Editable = false;
            this.textColumn1.Tag = null;
            this.textColumn1.Text = "时间段";
            this.textColumn1.Width = 320;
            this.textColumn2.Editable = false;
            this.textColumn2.Tag = null;
            this.textColumn2.Text = "备注";
            this.textColumn2.Width = 210;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加时间段ToolStripMenuItem,
            this.删除时间段ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.清空时间段ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 76);
            // 
            // 添加时间段ToolStripMenuItem
            // 
            this.添加时间段ToolStripMenuItem.Name = "添加时间段ToolStripMenuItem";
            this.添加时间段ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.添加时间段ToolStripMenuItem.Text = "添加时间段";
            this.添加时间段ToolStripMenuItem.Click += new System.EventHandler(this.添加时间段ToolStripMenuItem_Click);
            // 
            // 删除时间段ToolStripMenuItem
            // 
            this.删除时间段ToolStripMenuItem.Name = "删除时间段ToolStripMenuItem";
            this.删除时间段ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.删除时间段ToolStripMenuItem.Text = "删除时间段";
            this.删除时间段ToolStripMenuItem.Click += new System.EventHandler(this.删除时间段ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 6);
            // 
            // 清空时间段ToolStripMenuItem
            // 
            this.清空时间段ToolStripMenuItem.Name = "清空时间段ToolStripMenuItem";
            this.清空时间段ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.清空时间段ToolStripMenuItem.Text = "清空时间段";
            this.清空时间段ToolStripMenuItem.Click += new System.EventHandler(this.清空时间段ToolStripMenuItem_Click);
            // 
            // CbbDisturbed
            // 
            this.CbbDisturbed.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbDisturbed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbDisturbed.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbDisturbed.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CbbDisturbed.FormattingEnabled = true;
            this.CbbDisturbed.Items.AddRange(new object[] {
            "以下时间段不执行本提醒",
            "只支持以下时间段内的本提醒"});
            this.CbbDisturbed.Location = new System.Drawing.Point(6, 6);
            this.CbbDisturbed.Name = "CbbDisturbed";
            this.CbbDisturbed.Size = new System.Drawing.Size(257, 27);
            this.CbbDisturbed.TabIndex = 43;
            this.toolTip1.SetToolTip(this.CbbDisturbed, "【以下时间段不执行本提醒】\r\n在以下列表中的时间段，本提醒都将跳过提醒。\r\n【只支持以下时间段内的本提醒】\r\n只有以下列表中的某个时间段符合要求，就会提醒。\r\n而不是必须全部匹配。");
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.table_show);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(567, 401);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "自定义显示";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // table_show
            // 
            this.table_show.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.table_show.ColumnModel = this.columnModel_show;
            this.table_show.ContextMenuStrip = this.contextMenuStrip_show;
            this.table_show.EnableToolTips = true;
            this.table_show.FullRowSelect = true;
            this.table_show.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.table_show.Location = new System.Drawing.Point(6, 6);
            this.table_show.Name = "table_show";
            this.table_show.NoItemsText = "当前列表没有任何项";
            this.table_show.Size = new System.Drawing.Size(555, 359);
            this.table_show.TabIndex = 45;
            this.table_show.TableModel = this.tableModel_show;
            this.table_show.Text = "table2";
            // 
            // columnModel_show
            // 
            this.columnModel_show.Columns.AddRange(new XPTable.Models.Column[] {
            this.ColType,
            this.ColName,
            this.ColValue});
            this.ColType.Editable = false;
            this.ColType.Tag = null;
            this.ColType.Text = "类型";
            this.ColName.Editable = false;
            this.ColName.Tag = null;
            this.ColName.Text = "名称";
            this.ColName.Width = 150;
            this.ColValue.Editable = false;
            this.ColValue.Tag = null;
            this.ColValue.Text = "内容";
            this.ColValue.Width = 300;
            // 
            // contextMenuStrip_show
            // 
            this.contextMenuStrip_show.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.添加出生日期ToolStripMenuItem,
            this.添加倒计时ToolStripMenuItem,
            this.添加纪念日ToolStripMenuItem,
            this.toolStripMenuItem3,
            this.删除自定义显示ToolStripMenuItem});
            this.contextMenuStrip_show.Name = "contextMenuStrip_show";
            this.contextMenuStrip_show.Size = new System.Drawing.Size(161, 98);
            // 
            // 添加出生日期ToolStripMenuItem
            // 
            this.添加出生日期ToolStripMenuItem.Name = "添加出生日期ToolStripMenuItem";
            this.添加出生日期ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.添加出生日期ToolStripMenuItem.Text = "添加出生日期";
            this.添加出生日期ToolStripMenuItem.Click += new System.EventHandler(this.添加出生日期ToolStripMenuItem_Click);
            // 
            // 添加倒计时ToolStripMenuItem
            // 
            this.添加倒计时ToolStripMenuItem.Name = "添加倒计时ToolStripMenuItem";
            this.添加倒计时ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.添加倒计时ToolStripMenuItem.Text = "添加倒计时";
            this.添加倒计时ToolStripMenuItem.Click += new System.EventHandler(this.添加倒计时ToolStripMenuItem_Click);
            // 
            // 添加纪念日ToolStripMenuItem
            // 
            this.添加纪念日ToolStripMenuItem.Name = "添加纪念日ToolStripMenuItem";
            this.添加纪念日ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.添加纪念日ToolStripMenuItem.Text = "添加纪念日";
            this.添加纪念日ToolStripMenuItem.Click += new System.EventHandler(this.添加纪念日ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(157, 6);
            // 
            // 删除自定义显示ToolStripMenuItem
            // 
            this.删除自定义显示ToolStripMenuItem.Name = "删除自定义显示ToolStripMenuItem";
            this.删除自定义显示ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.删除自定义显示ToolStripMenuItem.Text = "删除自定义显示";
            this.删除自定义显示ToolStripMenuItem.Click += new System.EventHandler(this.删除自定义显示ToolStripMenuItem_Click);
            // 
            // ChkEnabled
            // 
            this.ChkEnabled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkEnabled.AutoSize = true;
            this.ChkEnabled.Checked = true;
            this.ChkEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkEnabled.Location = new System.Drawing.Point(16, 493);
            this.ChkEnabled.Name = "ChkEnabled";
            this.ChkEnabled.Size = new System.Drawing.Size(48, 16);
            this.ChkEnabled.TabIndex = 12;
            this.ChkEnabled.Text = "启用";
            this.ChkEnabled.UseVisualStyleBackColor = true;
            // 
            // ChkAllowShow
            // 
            this.ChkAllowShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkAllowShow.AutoSize = true;
            this.ChkAllowShow.Checked = true;
            this.ChkAllowShow.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkAllowShow.Location = new System.Drawing.Point(94, 493);
            this.ChkAllowShow.Name = "ChkAllowShow";
            this.ChkAllowShow.Size = new System.Drawing.Size(72, 16);
            this.ChkAllowShow.TabIndex = 12;
            this.ChkAllowShow.Text = "允许展示";
            this.ChkAllowShow.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.EmptyText = "";
            this.txtName.Location = new System.Drawing.Point(12, 24);
            this.txtName.MaxLength = 999999999;
            this.txtName.Multiline = false;
            this.txtName.Name = "txtName";
            this.txtName.OnlyNumeric = false;
            this.txtName.PasswordChar = '\0';
            this.txtName.ReadOnly = false;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.Size = new System.Drawing.Size(416, 25);
            this.txtName.TabIndex = 6;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName.ToolTip = "";
            this.txtName.WordWrap = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.btnCancel.Location = new System.Drawing.Point(522, 488);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(76)))), ((int)(((byte)(95)))));
            this.btnOK.Location = new System.Drawing.Point(451, 488);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.Filter = "音频文件(*.mp3;*.wav)|*.mp3;*.wav";
            // 
            // ChkNoShowTip
            // 
            this.ChkNoShowTip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkNoShowTip.AutoSize = true;
            this.ChkNoShowTip.Location = new System.Drawing.Point(190, 493);
            this.ChkNoShowTip.Name = "ChkNoShowTip";
            this.ChkNoShowTip.Size = new System.Drawing.Size(108, 16);
            this.ChkNoShowTip.TabIndex = 13;
            this.ChkNoShowTip.Text = "不显示提醒窗口";
            this.ChkNoShowTip.UseVisualStyleBackColor = true;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.分钟后ToolStripMenuItem,
            this.分钟后ToolStripMenuItem1,
            this.分钟后ToolStripMenuItem2,
            this.分钟后ToolStripMenuItem3,
            this.分钟后ToolStripMenuItem4,
            this.小时后ToolStripMenuItem,
            this.小时后ToolStripMenuItem1,
            this.天后ToolStripMenuItem,
            this.天后ToolStripMenuItem1,
            this.天后ToolStripMenuItem2,
            this.周后ToolStripMenuItem,
            this.天后ToolStripMenuItem3,
            this.个月后ToolStripMenuItem,
            this.个月后ToolStripMenuItem1,
            this.toolStripMenuItem2,
            this.自定义时间ToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip1";
            this.contextMenuStrip2.Size = new System.Drawing.Size(137, 340);
            // 
            // 分钟后ToolStripMenuItem
            // 
            this.分钟后ToolStripMenuItem.Name = "分钟后ToolStripMenuItem";
            this.分钟后ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.分钟后ToolStripMenuItem.Tag = "5";
            this.分钟后ToolStripMenuItem.Text = "5分钟后";
            this.分钟后ToolStripMenuItem.Click += new System.EventHandler(this.分钟后ToolStripMenuItem_Click);
            // 
            // 分钟后ToolStripMenuItem1
            // 
            this.分钟后ToolStripMenuItem1.Name = "分钟后ToolStripMenuItem1";
            this.分钟后ToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.分钟后ToolStripMenuItem1.Tag = "10";
            this.分钟后ToolStripMenuItem1.Text = "10分钟后";
            this.分钟后ToolStripMenuItem1.Click += new System.EventHandler(this.分钟后ToolStripMenuItem_Click);
            // 
            // 分钟后ToolStripMenuItem2
            // 
            this.分钟后ToolStripMenuItem2.Name = "分钟后ToolStripMenuItem2";
            this.分钟后ToolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.分钟后ToolStripMenuItem2.Tag = "15";
            this.分钟后ToolStripMenuItem2.Text = "15分钟后";
            this.分钟后ToolStripMenuItem2.Click += new System.EventHandler(this.分钟后ToolStripMenuItem_Click);
            // 
            // 分钟后ToolStripMenuItem3
            // 
            this.分钟后ToolStripMenuItem3.Name = "分钟后ToolStripMenuItem3";
            this.分钟后ToolStripMenuItem3.Size = new System.Drawing.Size(136, 22);
            this.分钟后ToolStripMenuItem3.Tag = "30";
            this.分钟后ToolStripMenuItem3.Text = "30分钟后";
            this.分钟后ToolStripMenuItem3.Click += new System.EventHandler(this.分钟后ToolStripMenuItem_Click);
            // 
            // 分钟后ToolStripMenuItem4
            // 
            this.分钟后ToolStripMenuItem4.Name = "分钟后ToolStripMenuItem4";
            this.分钟后ToolStripMenuItem4.Size = new System.Drawing.Size(136, 22);
            this.分钟后ToolStripMenuItem4.Tag = "45";
            this.分钟后ToolStripMenuItem4.Text = "45分钟后";
            this.分钟后ToolStripMenuItem4.Click += new System.EventHandler(this.分钟后ToolStripMenuItem_Click);
            // 
            // 小时后ToolStripMenuItem
            // 
            this.小时后ToolStripMenuItem.Name = "小时后ToolStripMenuItem";
            this.小时后ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.小时后ToolStripMenuItem.Tag = "60";
            this.小时后ToolStripMenuItem.Text = "1小时后";
            this.小时后ToolStripMenuItem.Click += new System.EventHandler(this.分钟后ToolStripMenuItem_Click);
            // 
            // 小时后ToolStripMenuItem1
            // 
            this.小时后ToolStripMenuItem1.Name = "小时后ToolStripMenuItem1";
            this.小时后ToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.小时后ToolStripMenuItem1.Tag = "120";
            this.小时后ToolStripMenuItem1.Text = "2小时后";
            this.小时后ToolStripMenuItem1.Click += new System.EventHandler(this.分钟后ToolStripMenuItem_Click);
            // 
            // 天后ToolStripMenuItem
            // 
            this.天后ToolStripMenuItem.Name = "天后ToolStripMenuItem";
            this.天后ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.天后ToolStripMenuItem.Tag = "1";
            this.天后ToolStripMenuItem.Text = "1天后";
            this.天后ToolStripMenuItem.Click += new System.EventHandler(this.天后ToolStripMenuItem_Click);
            // 
            // 天后ToolStripMenuItem1
            // 
            this.天后ToolStripMenuItem1.Name = "天后ToolStripMenuItem1";
            this.天后ToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.天后ToolStripMenuItem1.Tag = "2";
            this.天后ToolStripMenuItem1.Text = "2天后";
            this.天后ToolStripMenuItem1.Click += new System.EventHandler(this.天后ToolStripMenuItem_Click);
            // 
            // 天后ToolStripMenuItem2
            // 
            this.天后ToolStripMenuItem2.Name = "天后ToolStripMenuItem2";
            this.天后ToolStripMenuItem2.Size = new System.Drawing.Size(136, 22);
            this.天后ToolStripMenuItem2.Tag = "3";
            this.天后ToolStripMenuItem2.Text = "3天后";
            this.天后ToolStripMenuItem2.Click += new System.EventHandler(this.天后ToolStripMenuItem_Click);
            // 
            // 周后ToolStripMenuItem
            // 
            this.周后ToolStripMenuItem.Name = "周后ToolStripMenuItem";
            this.周后ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.周后ToolStripMenuItem.Tag = "7";
            this.周后ToolStripMenuItem.Text = "1周后";
            this.周后ToolStripMenuItem.Click += new System.EventHandler(this.天后ToolStripMenuItem_Click);
            // 
            // 天后ToolStripMenuItem3
            // 
            this.天后ToolStripMenuItem3.Name = "天后ToolStripMenuItem3";
            this.天后ToolStripMenuItem3.Size = new System.Drawing.Size(136, 22);
            this.天后ToolStripMenuItem3.Tag = "15";
            this.天后ToolStripMenuItem3.Text = "15天后";
            this.天后ToolStripMenuItem3.Click += new System.EventHandler(this.天后ToolStripMenuItem_Click);
            // 
            // 个月后ToolStripMenuItem
            // 
            this.个月后ToolStripMenuItem.Name = "个月后ToolStripMenuItem";
            this.个月后ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.个月后ToolStripMenuItem.Tag = "1";
            this.个月后ToolStripMenuItem.Text = "1个月后";
            this.个月后ToolStripMenuItem.Click += new System.EventHandler(this.个月后ToolStripMenuItem_Click);
            // 
            // 个月后ToolStripMenuItem1
            // 
            this.个月后ToolStripMenuItem1.Name = "个月后ToolStripMenuItem1";
            this.个月后ToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.个月后ToolStripMenuItem1.Tag = "2";
            this.个月后ToolStripMenuItem1.Text = "2个月后";
            this.个月后ToolStripMenuItem1.Click += new System.EventHandler(this.个月后ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(133, 6);
            // 
            // 自定义时间ToolStripMenuItem
            // 
            this.自定义时间ToolStripMenuItem.Name = "自定义时间ToolStripMenuItem";
            this.自定义时间ToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.自定义时间ToolStripMenuItem.Text = "自定义时间";
            this.自定义时间ToolStripMenuItem.Click += new System.EventHandler(this.自定义时间ToolStripMenuItem_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(433, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "分类";
            // 
            // PnlKeys
            // 
            this.PnlKeys.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(223)))));
            this.PnlKeys.Controls.Add(this.TxtKeys);
            this.PnlKeys.Controls.Add(this.pictureBox1);
            this.PnlKeys.Location = new System.Drawing.Point(434, 24);
            this.PnlKeys.Name = "PnlKeys";
            this.PnlKeys.RoundeStyle = ryControls.RoundStyle.None;
            this.PnlKeys.Size = new System.Drawing.Size(153, 25);
            this.PnlKeys.TabIndex = 15;
            this.PnlKeys.TileBackColor = System.Drawing.Color.White;
            // 
            // TxtKeys
            // 
            this.TxtKeys.BackColor = System.Drawing.Color.White;
            this.TxtKeys.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TxtKeys.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.TxtKeys.Location = new System.Drawing.Point(27, 5);
            this.TxtKeys.Name = "TxtKeys";
            this.TxtKeys.ReadOnly = true;
            this.TxtKeys.Size = new System.Drawing.Size(119, 16);
            this.TxtKeys.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Location = new System.Drawing.Point(5, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(18, 18);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // panelEx2
            // 
            this.panelEx2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(216)))), ((int)(((byte)(223)))));
            this.panelEx2.Controls.Add(this.ctlTreeView1);
            this.panelEx2.Location = new System.Drawing.Point(340, 50);
            this.panelEx2.Name = "panelEx2";
            this.panelEx2.Padding = new System.Windows.Forms.Padding(2);
            this.panelEx2.RoundeStyle = ryControls.RoundStyle.None;
            this.panelEx2.Size = new System.Drawing.Size(246, 297);
            this.panelEx2.TabIndex = 16;
            this.panelEx2.TileBackColor = System.Drawing.Color.White;
            this.panelEx2.Visible = false;
            // 
            // ctlTreeView1
            // 
            this.ctlTreeView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ctlTreeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctlTreeView1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ctlTreeView1.HideSelection = false;
            this.ctlTreeView1.HotTracking = true;
            this.ctlTreeView1.ItemHeight = 18;
            this.ctlTreeView1.Location = new System.Drawing.Point(2, 2);
            this.ctlTreeView1.Name = "ctlTreeView1";
            treeNode2.Name = "节点0";
            treeNode2.Text = "所有提醒";
            this.ctlTreeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2});
            this.ctlTreeView1.Size = new System.Drawing.Size(242, 293);
            this.ctlTreeView1.T_FirstShowText = "所有提醒";
            this.ctlTreeView1.T_ShowMenu = true;
            this.ctlTreeView1.TabIndex = 46;
            this.ctlTreeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.CtlTreeView1_AfterSelect);
            // 
            // FrmTimeAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 525);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.PnlKeys);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.ChkNoShowTip);
            this.Controls.Add(this.ChkEnabled);
            this.Controls.Add(this.ChkAllowShow);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.panelEx2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmTimeAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增";
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.PnlFile.ResumeLayout(false);
            this.PnlFile.PerformLayout();
            this.PnlStartTime.ResumeLayout(false);
            this.PnlStartTime.PerformLayout();
            this.PnlTime.ResumeLayout(false);
            this.PnlTime.PerformLayout();
            this.PnlWeek.ResumeLayout(false);
            this.PnlWeek.PerformLayout();
            this.PnlMonth.ResumeLayout(false);
            this.PnlMonth.PerformLayout();
            this.PnlYear.ResumeLayout(false);
            this.PnlYear.PerformLayout();
            this.PnlInterval.ResumeLayout(false);
            this.PnlInterval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumInterval)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table_show)).EndInit();
            this.contextMenuStrip_show.ResumeLayout(false);
            this.contextMenuStrip2.ResumeLayout(false);
            this.PnlKeys.ResumeLayout(false);
            this.PnlKeys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panelEx2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ryControls.ButtonEx btnCancel;
        private ryControls.ButtonEx btnOK;
        private System.Windows.Forms.Label label1;
        private ryControls.TextBoxEx2 txtName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label LblInterval;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton RbTheTime;
        private System.Windows.Forms.RadioButton RbDay;
        private System.Windows.Forms.RadioButton RbHour;
        private System.Windows.Forms.RadioButton RbMinute;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel PnlInterval;
        private System.Windows.Forms.Panel PnlTime;
        private System.Windows.Forms.Panel panel2;
        private ryControls.TextBoxEx2 TxtContent;
        private System.Windows.Forms.Panel PnlStartTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Panel panel3;
        private ryControls.RyComboBox CbbAction;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel PnlFile;
        private ryControls.RyComboBox CbbPram;
        private System.Windows.Forms.Label LblPram;
        private ryControls.RyComboBox CbbFile;
        private System.Windows.Forms.Label LblFile;
        private ryControls.ButtonEx BtnFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel PnlWeek;
        private System.Windows.Forms.RadioButton RbWeek;
        private System.Windows.Forms.CheckBox ChkW7;
        private System.Windows.Forms.CheckBox ChkW6;
        private System.Windows.Forms.CheckBox ChkW5;
        private System.Windows.Forms.CheckBox ChkW4;
        private System.Windows.Forms.CheckBox ChkW3;
        private System.Windows.Forms.CheckBox ChkW2;
        private System.Windows.Forms.CheckBox ChkW1;
        private System.Windows.Forms.Panel PnlMonth;
        private System.Windows.Forms.RadioButton RbMonth;
        private ryControls.RyComboBox CbbDay;
        private System.Windows.Forms.CheckBox ChkRevDay;
        private System.Windows.Forms.Label LblTimeStr;
        private System.Windows.Forms.TabPage tabPage3;
        private ryControls.RyComboBox CbbDisturbed;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 添加时间段ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 删除时间段ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 清空时间段ToolStripMenuItem;
        private ryControls.ButtonEx BtnSelectSound;
        private System.Windows.Forms.CheckBox ChkSound;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
        private ryControls.ButtonEx BtnSelectPic;
        private ryControls.RyComboBox CbbShowPic;
        private System.Windows.Forms.CheckBox ChkShowPic;
        private System.Windows.Forms.ToolTip toolTip1;
        private ryControls.DateTimePickerEX Dt_StartDate;
        private ryControls.DateTimePickerEX DtDay;
        private System.Windows.Forms.CheckBox ChkAllowShow;
        private ryControls.DateTimePickerEX Dt_StartTime;
        private ryControls.DateTimePickerEX DtTime;
        private ryControls.NumericUpDownEx NumInterval;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox ChkEarlierTime;
        private ryControls.RyComboBox CbbEarlierTime;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton RbYear;
        private System.Windows.Forms.Panel PnlYear;
        private System.Windows.Forms.CheckBox ChkRevDay_y;
        private ryControls.RyComboBox CbbMonth_y;
        private ryControls.RyComboBox CbbDay_y;
        private ryControls.RyComboBox CbbLunar;
        private System.Windows.Forms.CheckBox ChkEnabled;
        private ryControls.RyComboBox CbbSound;
        private ryControls.ButtonEx BtnPlay;
        private System.Windows.Forms.CheckBox ChkNoShowTip;
        private ryControls.ButtonEx buttonEx1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem 分钟后ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 分钟后ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 分钟后ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 分钟后ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 分钟后ToolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem 小时后ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 小时后ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 天后ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 天后ToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 天后ToolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 周后ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 天后ToolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 个月后ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 个月后ToolStripMenuItem1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private ryControls.PanelEx PnlKeys;
        private System.Windows.Forms.TextBox TxtKeys;
        private System.Windows.Forms.PictureBox pictureBox1;
        private  ryControls.PanelEx panelEx2;
        public ryControls.CtlTreeView ctlTreeView1;
        private System.Windows.Forms.RadioButton RbWinStart;
        private XPTable.Models.Table table1;
        private XPTable.Models.ColumnModel columnModel1;
        private XPTable.Models.TextColumn textColumn1;
        private XPTable.Models.TextColumn textColumn2;
        private XPTable.Models.TableModel tableModel1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem 自定义时间ToolStripMenuItem;
        private System.Windows.Forms.TabPage tabPage4;
        private XPTable.Models.Table table_show;
        private XPTable.Models.TableModel tableModel_show;
        private XPTable.Models.ColumnModel columnModel_show;
        private XPTable.Models.TextColumn ColType;
        private XPTable.Models.TextColumn ColName;
        private XPTable.Models.TextColumn ColValue;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_show;
        private System.Windows.Forms.ToolStripMenuItem 添加出生日期ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加纪念日ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 添加倒计时ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem 删除自定义显示ToolStripMenuItem;
        private ryControls.RyComboBox CbbWeekByMonth;
        private ryControls.RyComboBox CbbWeekIndexByMonth;
        private System.Windows.Forms.RadioButton RbWeekByMonth;
        private System.Windows.Forms.RadioButton RbDayByMonth;
        private System.Windows.Forms.CheckBox ChkWeekTypeByMonth;
    }
}
