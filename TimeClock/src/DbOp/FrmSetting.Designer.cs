namespace TimeClock.DbOp
{
    partial class FrmSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSetting));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.BtnTestMusic = new ryControls.ButtonEx();
            this.NumMusicVolume = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.NumSpeakerRate = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.NumSpeakerVolume = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.BtnSpeak = new ryControls.ButtonEx();
            this.CbbSpeaker = new ryControls.RyComboBox();
            this.NumCurrWeek = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ChkAutoRun = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.NuAutoCloseMinute = new System.Windows.Forms.NumericUpDown();
            this.ChkAutoClose = new System.Windows.Forms.CheckBox();
            this.ChkFullScreenTip = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PnlHourlyChime = new System.Windows.Forms.Panel();
            this.ChkUse24Hours = new System.Windows.Forms.CheckBox();
            this.PnlHours = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.ChkUseStarHourlyChime = new System.Windows.Forms.CheckBox();
            this.ChkHourlyChime_On = new System.Windows.Forms.CheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PnlRestTip = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.NumIdleOverMinute = new System.Windows.Forms.NumericUpDown();
            this.ChkIdleOver_On = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.NumRestOpacity = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.ChkSaveSchedule = new System.Windows.Forms.CheckBox();
            this.PnlRestMusic = new System.Windows.Forms.Panel();
            this.CbbMusicPath = new ryControls.RyComboBox();
            this.BtnBrowserMusic = new ryControls.ButtonEx();
            this.CbbMusicType = new ryControls.RyComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ChkRestMusic_On = new System.Windows.Forms.CheckBox();
            this.CbbRestMode = new ryControls.RyComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.NumIdleMinute = new System.Windows.Forms.NumericUpDown();
            this.ChkStopRestByIdle = new System.Windows.Forms.CheckBox();
            this.ChkStopRestByFullScreen = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.NumDelayRestCount = new System.Windows.Forms.NumericUpDown();
            this.ChkDelayRestOn = new System.Windows.Forms.CheckBox();
            this.ChkSoundBeforeRest = new System.Windows.Forms.CheckBox();
            this.ChkTipBeforeRest = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.NumRest = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.NumRestInteval = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.ChkRestTip_On = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnCancel = new ryControls.ButtonEx();
            this.btnOK = new ryControls.ButtonEx();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMusicVolume)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumSpeakerRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSpeakerVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCurrWeek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuAutoCloseMinute)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.PnlHourlyChime.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.PnlRestTip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumIdleOverMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRestOpacity)).BeginInit();
            this.PnlRestMusic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumIdleMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDelayRestCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRestInteval)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(537, 406);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.BtnTestMusic);
            this.tabPage1.Controls.Add(this.NumMusicVolume);
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.NumCurrWeek);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.ChkAutoRun);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.NuAutoCloseMinute);
            this.tabPage1.Controls.Add(this.ChkAutoClose);
            this.tabPage1.Controls.Add(this.ChkFullScreenTip);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(529, 380);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // BtnTestMusic
            // 
            this.BtnTestMusic.ForeColor = System.Drawing.Color.White;
            this.BtnTestMusic.Location = new System.Drawing.Point(147, 177);
            this.BtnTestMusic.Name = "BtnTestMusic";
            this.BtnTestMusic.Size = new System.Drawing.Size(59, 23);
            this.BtnTestMusic.TabIndex = 23;
            this.BtnTestMusic.Text = "测试";
            this.BtnTestMusic.UseVisualStyleBackColor = true;
            this.BtnTestMusic.Click += new System.EventHandler(this.BtnTestMusic_Click);
            // 
            // NumMusicVolume
            // 
            this.NumMusicVolume.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumMusicVolume.Location = new System.Drawing.Point(67, 177);
            this.NumMusicVolume.Name = "NumMusicVolume";
            this.NumMusicVolume.Size = new System.Drawing.Size(74, 23);
            this.NumMusicVolume.TabIndex = 22;
            this.NumMusicVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumMusicVolume.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 183);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 21;
            this.label16.Text = "音乐音量";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.NumSpeakerRate);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.NumSpeakerVolume);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.BtnSpeak);
            this.groupBox1.Controls.Add(this.CbbSpeaker);
            this.groupBox1.Location = new System.Drawing.Point(8, 100);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(515, 70);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "语音朗读";
            // 
            // NumSpeakerRate
            // 
            this.NumSpeakerRate.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumSpeakerRate.Location = new System.Drawing.Point(206, 40);
            this.NumSpeakerRate.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumSpeakerRate.Minimum = new decimal(new int[] { 10, 0, 0, -2147483648 });
            this.NumSpeakerRate.Name = "NumSpeakerRate";
            this.NumSpeakerRate.Size = new System.Drawing.Size(74, 23);
            this.NumSpeakerRate.TabIndex = 22;
            this.NumSpeakerRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumSpeakerRate.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(147, 46);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "朗读速度";
            // 
            // NumSpeakerVolume
            // 
            this.NumSpeakerVolume.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumSpeakerVolume.Location = new System.Drawing.Point(67, 40);
            this.NumSpeakerVolume.Name = "NumSpeakerVolume";
            this.NumSpeakerVolume.Size = new System.Drawing.Size(74, 23);
            this.NumSpeakerVolume.TabIndex = 20;
            this.NumSpeakerVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumSpeakerVolume.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 12);
            this.label13.TabIndex = 19;
            this.label13.Text = "朗读音量";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 9;
            this.label12.Text = "朗读人";
            // 
            // BtnSpeak
            // 
            this.BtnSpeak.ForeColor = System.Drawing.Color.White;
            this.BtnSpeak.Location = new System.Drawing.Point(451, 12);
            this.BtnSpeak.Name = "BtnSpeak";
            this.BtnSpeak.Size = new System.Drawing.Size(59, 23);
            this.BtnSpeak.TabIndex = 18;
            this.BtnSpeak.Text = "朗读";
            this.BtnSpeak.UseVisualStyleBackColor = true;
            this.BtnSpeak.Click += new System.EventHandler(this.BtnSpeak_Click);
            // 
            // CbbSpeaker
            // 
            this.CbbSpeaker.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbSpeaker.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbSpeaker.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbSpeaker.FormattingEnabled = true;
            this.CbbSpeaker.Items.AddRange(new object[] {
            "休息一分钟后可手动解锁",
            "强制休息到结束"});
            this.CbbSpeaker.Location = new System.Drawing.Point(67, 13);
            this.CbbSpeaker.Name = "CbbSpeaker";
            this.CbbSpeaker.Size = new System.Drawing.Size(378, 22);
            this.CbbSpeaker.TabIndex = 17;
            // 
            // NumCurrWeek
            // 
            this.NumCurrWeek.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.NumCurrWeek.Location = new System.Drawing.Point(101, 71);
            this.NumCurrWeek.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.NumCurrWeek.Name = "NumCurrWeek";
            this.NumCurrWeek.Size = new System.Drawing.Size(61, 23);
            this.NumCurrWeek.TabIndex = 8;
            this.NumCurrWeek.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(168, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "周";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "设置当前周为第";
            // 
            // ChkAutoRun
            // 
            this.ChkAutoRun.AutoSize = true;
            this.ChkAutoRun.Location = new System.Drawing.Point(6, 52);
            this.ChkAutoRun.Name = "ChkAutoRun";
            this.ChkAutoRun.Size = new System.Drawing.Size(96, 16);
            this.ChkAutoRun.TabIndex = 4;
            this.ChkAutoRun.Text = "自动开机启动";
            this.ChkAutoRun.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(190, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(89, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "分钟后自动关闭";
            // 
            // NuAutoCloseMinute
            // 
            this.NuAutoCloseMinute.Enabled = false;
            this.NuAutoCloseMinute.Location = new System.Drawing.Point(108, 27);
            this.NuAutoCloseMinute.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NuAutoCloseMinute.Name = "NuAutoCloseMinute";
            this.NuAutoCloseMinute.Size = new System.Drawing.Size(76, 21);
            this.NuAutoCloseMinute.TabIndex = 2;
            this.NuAutoCloseMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ChkAutoClose
            // 
            this.ChkAutoClose.AutoSize = true;
            this.ChkAutoClose.Location = new System.Drawing.Point(6, 30);
            this.ChkAutoClose.Name = "ChkAutoClose";
            this.ChkAutoClose.Size = new System.Drawing.Size(96, 16);
            this.ChkAutoClose.TabIndex = 1;
            this.ChkAutoClose.Text = "提醒界面显示";
            this.ChkAutoClose.UseVisualStyleBackColor = true;
            this.ChkAutoClose.CheckedChanged += new System.EventHandler(this.ChkAutoClose_CheckedChanged);
            // 
            // ChkFullScreenTip
            // 
            this.ChkFullScreenTip.AutoSize = true;
            this.ChkFullScreenTip.Location = new System.Drawing.Point(6, 6);
            this.ChkFullScreenTip.Name = "ChkFullScreenTip";
            this.ChkFullScreenTip.Size = new System.Drawing.Size(120, 16);
            this.ChkFullScreenTip.TabIndex = 0;
            this.ChkFullScreenTip.Text = "提醒界面全屏显示";
            this.toolTip1.SetToolTip(this.ChkFullScreenTip, "当选择全屏显示时,提醒界面将覆盖整个屏幕。");
            this.ChkFullScreenTip.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.PnlHourlyChime);
            this.tabPage2.Controls.Add(this.ChkHourlyChime_On);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(529, 380);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "整点报时";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // PnlHourlyChime
            // 
            this.PnlHourlyChime.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlHourlyChime.Controls.Add(this.ChkUse24Hours);
            this.PnlHourlyChime.Controls.Add(this.PnlHours);
            this.PnlHourlyChime.Controls.Add(this.label4);
            this.PnlHourlyChime.Controls.Add(this.ChkUseStarHourlyChime);
            this.PnlHourlyChime.Enabled = false;
            this.PnlHourlyChime.Location = new System.Drawing.Point(6, 24);
            this.PnlHourlyChime.Name = "PnlHourlyChime";
            this.PnlHourlyChime.Size = new System.Drawing.Size(517, 346);
            this.PnlHourlyChime.TabIndex = 2;
            // 
            // ChkUse24Hours
            // 
            this.ChkUse24Hours.AutoSize = true;
            this.ChkUse24Hours.Location = new System.Drawing.Point(199, 6);
            this.ChkUse24Hours.Name = "ChkUse24Hours";
            this.ChkUse24Hours.Size = new System.Drawing.Size(96, 16);
            this.ChkUse24Hours.TabIndex = 5;
            this.ChkUse24Hours.Text = "24小时制报时";
            this.ChkUse24Hours.UseVisualStyleBackColor = true;
            // 
            // PnlHours
            // 
            this.PnlHours.Location = new System.Drawing.Point(11, 48);
            this.PnlHours.Name = "PnlHours";
            this.PnlHours.Size = new System.Drawing.Size(493, 100);
            this.PnlHours.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(10, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "以下勾选的时间点将进行整点报时";
            // 
            // ChkUseStarHourlyChime
            // 
            this.ChkUseStarHourlyChime.AutoSize = true;
            this.ChkUseStarHourlyChime.Location = new System.Drawing.Point(12, 6);
            this.ChkUseStarHourlyChime.Name = "ChkUseStarHourlyChime";
            this.ChkUseStarHourlyChime.Size = new System.Drawing.Size(168, 16);
            this.ChkUseStarHourlyChime.TabIndex = 2;
            this.ChkUseStarHourlyChime.Text = "优先使用明星真人语音报时";
            this.ChkUseStarHourlyChime.UseVisualStyleBackColor = true;
            // 
            // ChkHourlyChime_On
            // 
            this.ChkHourlyChime_On.AutoSize = true;
            this.ChkHourlyChime_On.Location = new System.Drawing.Point(6, 6);
            this.ChkHourlyChime_On.Name = "ChkHourlyChime_On";
            this.ChkHourlyChime_On.Size = new System.Drawing.Size(120, 16);
            this.ChkHourlyChime_On.TabIndex = 1;
            this.ChkHourlyChime_On.Text = "开启整点语音报时";
            this.ChkHourlyChime_On.UseVisualStyleBackColor = true;
            this.ChkHourlyChime_On.CheckedChanged += new System.EventHandler(this.ChkHourlyChime_On_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.PnlRestTip);
            this.tabPage3.Controls.Add(this.ChkRestTip_On);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(529, 380);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "休息提醒";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // PnlRestTip
            // 
            this.PnlRestTip.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlRestTip.Controls.Add(this.label19);
            this.PnlRestTip.Controls.Add(this.NumIdleOverMinute);
            this.PnlRestTip.Controls.Add(this.ChkIdleOver_On);
            this.PnlRestTip.Controls.Add(this.label17);
            this.PnlRestTip.Controls.Add(this.NumRestOpacity);
            this.PnlRestTip.Controls.Add(this.label18);
            this.PnlRestTip.Controls.Add(this.ChkSaveSchedule);
            this.PnlRestTip.Controls.Add(this.PnlRestMusic);
            this.PnlRestTip.Controls.Add(this.ChkRestMusic_On);
            this.PnlRestTip.Controls.Add(this.CbbRestMode);
            this.PnlRestTip.Controls.Add(this.label11);
            this.PnlRestTip.Controls.Add(this.label10);
            this.PnlRestTip.Controls.Add(this.NumIdleMinute);
            this.PnlRestTip.Controls.Add(this.ChkStopRestByIdle);
            this.PnlRestTip.Controls.Add(this.ChkStopRestByFullScreen);
            this.PnlRestTip.Controls.Add(this.label9);
            this.PnlRestTip.Controls.Add(this.NumDelayRestCount);
            this.PnlRestTip.Controls.Add(this.ChkDelayRestOn);
            this.PnlRestTip.Controls.Add(this.ChkSoundBeforeRest);
            this.PnlRestTip.Controls.Add(this.ChkTipBeforeRest);
            this.PnlRestTip.Controls.Add(this.label7);
            this.PnlRestTip.Controls.Add(this.NumRest);
            this.PnlRestTip.Controls.Add(this.label8);
            this.PnlRestTip.Controls.Add(this.label6);
            this.PnlRestTip.Controls.Add(this.NumRestInteval);
            this.PnlRestTip.Controls.Add(this.label5);
            this.PnlRestTip.Enabled = false;
            this.PnlRestTip.Location = new System.Drawing.Point(6, 28);
            this.PnlRestTip.Name = "PnlRestTip";
            this.PnlRestTip.Size = new System.Drawing.Size(517, 346);
            this.PnlRestTip.TabIndex = 3;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(290, 172);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 12);
            this.label19.TabIndex = 29;
            this.label19.Text = "分钟后，重新开始计时";
            // 
            // NumIdleOverMinute
            // 
            this.NumIdleOverMinute.Enabled = false;
            this.NumIdleOverMinute.Location = new System.Drawing.Point(229, 167);
            this.NumIdleOverMinute.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NumIdleOverMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumIdleOverMinute.Name = "NumIdleOverMinute";
            this.NumIdleOverMinute.Size = new System.Drawing.Size(55, 21);
            this.NumIdleOverMinute.TabIndex = 28;
            this.NumIdleOverMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumIdleOverMinute.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ChkIdleOver_On
            // 
            this.ChkIdleOver_On.AutoSize = true;
            this.ChkIdleOver_On.Location = new System.Drawing.Point(13, 170);
            this.ChkIdleOver_On.Name = "ChkIdleOver_On";
            this.ChkIdleOver_On.Size = new System.Drawing.Size(216, 16);
            this.ChkIdleOver_On.TabIndex = 27;
            this.ChkIdleOver_On.Text = "空闲、退出软件或运行全屏程序超过";
            this.toolTip1.SetToolTip(this.ChkIdleOver_On, "当空闲、退出软件或运行全屏程序时间超过指定分钟数后,则从0开始计时");
            this.ChkIdleOver_On.UseVisualStyleBackColor = true;
            this.ChkIdleOver_On.CheckedChanged += new System.EventHandler(this.ChkIdleOver_On_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(163, 298);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(11, 12);
            this.label17.TabIndex = 26;
            this.label17.Text = "%";
            // 
            // NumRestOpacity
            // 
            this.NumRestOpacity.Location = new System.Drawing.Point(102, 294);
            this.NumRestOpacity.Minimum = new decimal(new int[] { 60, 0, 0, 0 });
            this.NumRestOpacity.Name = "NumRestOpacity";
            this.NumRestOpacity.Size = new System.Drawing.Size(55, 21);
            this.NumRestOpacity.TabIndex = 25;
            this.NumRestOpacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.NumRestOpacity, "休息时界面的透明度，不建议设置的太透明");
            this.NumRestOpacity.Value = new decimal(new int[] { 85, 0, 0, 0 });
            this.NumRestOpacity.ValueChanged += new System.EventHandler(this.NumRestOpacity_ValueChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(13, 298);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(95, 12);
            this.label18.TabIndex = 24;
            this.label18.Text = "提醒窗口透明度:";
            // 
            // ChkSaveSchedule
            // 
            this.ChkSaveSchedule.AutoSize = true;
            this.ChkSaveSchedule.Location = new System.Drawing.Point(13, 276);
            this.ChkSaveSchedule.Name = "ChkSaveSchedule";
            this.ChkSaveSchedule.Size = new System.Drawing.Size(96, 16);
            this.ChkSaveSchedule.TabIndex = 23;
            this.ChkSaveSchedule.Text = "记忆时间进度";
            this.toolTip1.SetToolTip(this.ChkSaveSchedule, "在执行过程中,如果退出软件,下次启动软件，将继续\r\n之前的进度。");
            this.ChkSaveSchedule.UseVisualStyleBackColor = true;
            // 
            // PnlRestMusic
            // 
            this.PnlRestMusic.Controls.Add(this.CbbMusicPath);
            this.PnlRestMusic.Controls.Add(this.BtnBrowserMusic);
            this.PnlRestMusic.Controls.Add(this.CbbMusicType);
            this.PnlRestMusic.Controls.Add(this.label15);
            this.PnlRestMusic.Enabled = false;
            this.PnlRestMusic.Location = new System.Drawing.Point(26, 242);
            this.PnlRestMusic.Name = "PnlRestMusic";
            this.PnlRestMusic.Size = new System.Drawing.Size(488, 28);
            this.PnlRestMusic.TabIndex = 22;
            // 
            // CbbMusicPath
            // 
            this.CbbMusicPath.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbMusicPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbMusicPath.FormattingEnabled = true;
            this.CbbMusicPath.Location = new System.Drawing.Point(128, 3);
            this.CbbMusicPath.Name = "CbbMusicPath";
            this.CbbMusicPath.Size = new System.Drawing.Size(315, 22);
            this.CbbMusicPath.TabIndex = 20;
            this.toolTip1.SetToolTip(this.CbbMusicPath, "支持播放单独的文件和文件夹里的音乐。\r\n当播放文件夹音乐时，会随机播放里面的音乐。");
            // 
            // BtnBrowserMusic
            // 
            this.BtnBrowserMusic.ForeColor = System.Drawing.Color.White;
            this.BtnBrowserMusic.Location = new System.Drawing.Point(450, 3);
            this.BtnBrowserMusic.Name = "BtnBrowserMusic";
            this.BtnBrowserMusic.Size = new System.Drawing.Size(33, 21);
            this.BtnBrowserMusic.TabIndex = 21;
            this.BtnBrowserMusic.Text = "...";
            this.BtnBrowserMusic.UseVisualStyleBackColor = true;
            this.BtnBrowserMusic.Click += new System.EventHandler(this.BtnBrowserMusic_Click);
            // 
            // CbbMusicType
            // 
            this.CbbMusicType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbMusicType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbMusicType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbMusicType.FormattingEnabled = true;
            this.CbbMusicType.Items.AddRange(new object[] {
            "音乐文件",
            "文件夹"});
            this.CbbMusicType.Location = new System.Drawing.Point(41, 3);
            this.CbbMusicType.Name = "CbbMusicType";
            this.CbbMusicType.Size = new System.Drawing.Size(81, 22);
            this.CbbMusicType.TabIndex = 18;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 19;
            this.label15.Text = "播放";
            // 
            // ChkRestMusic_On
            // 
            this.ChkRestMusic_On.AutoSize = true;
            this.ChkRestMusic_On.Location = new System.Drawing.Point(13, 223);
            this.ChkRestMusic_On.Name = "ChkRestMusic_On";
            this.ChkRestMusic_On.Size = new System.Drawing.Size(108, 16);
            this.ChkRestMusic_On.TabIndex = 17;
            this.ChkRestMusic_On.Text = "休息时播放音乐";
            this.toolTip1.SetToolTip(this.ChkRestMusic_On, "休息的时候将自动播放音乐");
            this.ChkRestMusic_On.UseVisualStyleBackColor = true;
            this.ChkRestMusic_On.CheckedChanged += new System.EventHandler(this.ChkRestMusic_On_CheckedChanged);
            // 
            // CbbRestMode
            // 
            this.CbbRestMode.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.CbbRestMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbbRestMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CbbRestMode.FormattingEnabled = true;
            this.CbbRestMode.Items.AddRange(new object[] {
            "休息一分钟后可手动解锁",
            "强制休息到结束"});
            this.CbbRestMode.Location = new System.Drawing.Point(78, 195);
            this.CbbRestMode.Name = "CbbRestMode";
            this.CbbRestMode.Size = new System.Drawing.Size(169, 22);
            this.CbbRestMode.TabIndex = 16;
            this.toolTip1.SetToolTip(this.CbbRestMode, "休息一分钟后可手动解锁\r\n      当强制休息一分钟后，界面右下角会显示\r\n开锁图标，点击开锁图标，即可结束休息。\r\n\r\n强制休息到结束\r\n      必须执行到休息结束。");
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(13, 200);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "休息模式:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(196, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(125, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "分钟后，暂停休息计时";
            // 
            // NumIdleMinute
            // 
            this.NumIdleMinute.Enabled = false;
            this.NumIdleMinute.Location = new System.Drawing.Point(135, 141);
            this.NumIdleMinute.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NumIdleMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumIdleMinute.Name = "NumIdleMinute";
            this.NumIdleMinute.Size = new System.Drawing.Size(55, 21);
            this.NumIdleMinute.TabIndex = 13;
            this.NumIdleMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumIdleMinute.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ChkStopRestByIdle
            // 
            this.ChkStopRestByIdle.AutoSize = true;
            this.ChkStopRestByIdle.Location = new System.Drawing.Point(13, 146);
            this.ChkStopRestByIdle.Name = "ChkStopRestByIdle";
            this.ChkStopRestByIdle.Size = new System.Drawing.Size(120, 16);
            this.ChkStopRestByIdle.TabIndex = 12;
            this.ChkStopRestByIdle.Text = "鼠标键盘空闲超过";
            this.toolTip1.SetToolTip(this.ChkStopRestByIdle, "当鼠标和键盘没有操作指定分钟后，软件将暂停\r\n计时，不会进行休息。");
            this.ChkStopRestByIdle.UseVisualStyleBackColor = true;
            this.ChkStopRestByIdle.CheckedChanged += new System.EventHandler(this.ChkStopRestByIdle_CheckedChanged);
            // 
            // ChkStopRestByFullScreen
            // 
            this.ChkStopRestByFullScreen.AutoSize = true;
            this.ChkStopRestByFullScreen.Location = new System.Drawing.Point(13, 124);
            this.ChkStopRestByFullScreen.Name = "ChkStopRestByFullScreen";
            this.ChkStopRestByFullScreen.Size = new System.Drawing.Size(180, 16);
            this.ChkStopRestByFullScreen.TabIndex = 11;
            this.ChkStopRestByFullScreen.Text = "运行全屏程序时暂停休息计时";
            this.toolTip1.SetToolTip(this.ChkStopRestByFullScreen, "勾选本项后，当您在全屏观看视频、游戏，软件\r\n将不会计算休息时间。");
            this.ChkStopRestByFullScreen.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(196, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "次";
            // 
            // NumDelayRestCount
            // 
            this.NumDelayRestCount.Enabled = false;
            this.NumDelayRestCount.Location = new System.Drawing.Point(135, 99);
            this.NumDelayRestCount.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.NumDelayRestCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumDelayRestCount.Name = "NumDelayRestCount";
            this.NumDelayRestCount.Size = new System.Drawing.Size(55, 21);
            this.NumDelayRestCount.TabIndex = 9;
            this.NumDelayRestCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumDelayRestCount.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // ChkDelayRestOn
            // 
            this.ChkDelayRestOn.AutoSize = true;
            this.ChkDelayRestOn.Location = new System.Drawing.Point(13, 102);
            this.ChkDelayRestOn.Name = "ChkDelayRestOn";
            this.ChkDelayRestOn.Size = new System.Drawing.Size(120, 16);
            this.ChkDelayRestOn.TabIndex = 8;
            this.ChkDelayRestOn.Text = "允许推迟休息次数";
            this.toolTip1.SetToolTip(this.ChkDelayRestOn, "在休息前1分钟会弹窗提醒您，如果您刚好有事，\r\n可以选择推迟休息，但到达推迟次数时，将不能\r\n进行推迟。");
            this.ChkDelayRestOn.UseVisualStyleBackColor = true;
            this.ChkDelayRestOn.CheckedChanged += new System.EventHandler(this.ChkDelayRest_CheckedChanged);
            // 
            // ChkSoundBeforeRest
            // 
            this.ChkSoundBeforeRest.AutoSize = true;
            this.ChkSoundBeforeRest.Location = new System.Drawing.Point(13, 80);
            this.ChkSoundBeforeRest.Name = "ChkSoundBeforeRest";
            this.ChkSoundBeforeRest.Size = new System.Drawing.Size(162, 16);
            this.ChkSoundBeforeRest.TabIndex = 7;
            this.ChkSoundBeforeRest.Text = "休息前1分钟播放提示声音";
            this.toolTip1.SetToolTip(this.ChkSoundBeforeRest, "在休息前1分钟,软件会播放声音提醒休息");
            this.ChkSoundBeforeRest.UseVisualStyleBackColor = true;
            // 
            // ChkTipBeforeRest
            // 
            this.ChkTipBeforeRest.AutoSize = true;
            this.ChkTipBeforeRest.Location = new System.Drawing.Point(13, 58);
            this.ChkTipBeforeRest.Name = "ChkTipBeforeRest";
            this.ChkTipBeforeRest.Size = new System.Drawing.Size(150, 16);
            this.ChkTipBeforeRest.TabIndex = 6;
            this.ChkTipBeforeRest.Text = "休息前1分钟显示提醒框";
            this.toolTip1.SetToolTip(this.ChkTipBeforeRest, "在休息前1分钟，软件会弹窗提醒您即将进入休息。");
            this.ChkTipBeforeRest.UseVisualStyleBackColor = true;
            this.ChkTipBeforeRest.CheckedChanged += new System.EventHandler(this.ChkTipBeforeRest_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(161, 35);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 5;
            this.label7.Text = "分钟";
            // 
            // NumRest
            // 
            this.NumRest.Location = new System.Drawing.Point(100, 31);
            this.NumRest.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NumRest.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumRest.Name = "NumRest";
            this.NumRest.Size = new System.Drawing.Size(55, 21);
            this.NumRest.TabIndex = 4;
            this.NumRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.NumRest, "设置休息多久，建议您休息3-10分钟。");
            this.NumRest.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 12);
            this.label8.TabIndex = 3;
            this.label8.Text = "休息时间长度:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(161, 8);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 12);
            this.label6.TabIndex = 2;
            this.label6.Text = "分钟";
            // 
            // NumRestInteval
            // 
            this.NumRestInteval.Location = new System.Drawing.Point(100, 4);
            this.NumRestInteval.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NumRestInteval.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            this.NumRestInteval.Name = "NumRestInteval";
            this.NumRestInteval.Size = new System.Drawing.Size(55, 21);
            this.NumRestInteval.TabIndex = 1;
            this.NumRestInteval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip1.SetToolTip(this.NumRestInteval, "建议您每玩45-50分钟电脑，即进行休息。");
            this.NumRestInteval.Value = new decimal(new int[] { 50, 0, 0, 0 });
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(83, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "休息时间间隔:";
            // 
            // ChkRestTip_On
            // 
            this.ChkRestTip_On.AutoSize = true;
            this.ChkRestTip_On.Location = new System.Drawing.Point(6, 6);
            this.ChkRestTip_On.Name = "ChkRestTip_On";
            this.ChkRestTip_On.Size = new System.Drawing.Size(96, 16);
            this.ChkRestTip_On.TabIndex = 2;
            this.ChkRestTip_On.Text = "开启休息提醒";
            this.toolTip1.SetToolTip(this.ChkRestTip_On, "开启休息提醒,将每隔一段时间,锁住屏幕，提示您\r\n进行休息。");
            this.ChkRestTip_On.UseVisualStyleBackColor = true;
            this.ChkRestTip_On.CheckedChanged += new System.EventHandler(this.ChkRestTip_On_CheckedChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 9000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(470, 415);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(65, 27);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ForeColor = System.Drawing.Color.White;
            this.btnOK.Location = new System.Drawing.Point(399, 415);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(65, 27);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "\u007F";
            this.openFileDialog1.Filter = "MP3文件|*.mp3";
            // 
            // FrmSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 452);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "设置";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSetting_FormClosing);
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMusicVolume)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumSpeakerRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumSpeakerVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumCurrWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NuAutoCloseMinute)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.PnlHourlyChime.ResumeLayout(false);
            this.PnlHourlyChime.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.PnlRestTip.ResumeLayout(false);
            this.PnlRestTip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumIdleOverMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRestOpacity)).EndInit();
            this.PnlRestMusic.ResumeLayout(false);
            this.PnlRestMusic.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumIdleMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumDelayRestCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumRestInteval)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ryControls.ButtonEx btnCancel;
        private ryControls.ButtonEx btnOK;
        private System.Windows.Forms.CheckBox ChkFullScreenTip;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown NuAutoCloseMinute;
        private System.Windows.Forms.CheckBox ChkAutoClose;
        private System.Windows.Forms.CheckBox ChkAutoRun;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown NumCurrWeek;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel PnlHourlyChime;
        private System.Windows.Forms.Panel PnlHours;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox ChkUseStarHourlyChime;
        private System.Windows.Forms.CheckBox ChkHourlyChime_On;
        private System.Windows.Forms.CheckBox ChkUse24Hours;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel PnlRestTip;
        private System.Windows.Forms.CheckBox ChkSoundBeforeRest;
        private System.Windows.Forms.CheckBox ChkTipBeforeRest;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown NumRest;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown NumRestInteval;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox ChkRestTip_On;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown NumDelayRestCount;
        private System.Windows.Forms.CheckBox ChkDelayRestOn;
        private System.Windows.Forms.CheckBox ChkStopRestByFullScreen;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown NumIdleMinute;
        private System.Windows.Forms.CheckBox ChkStopRestByIdle;
        private ryControls.RyComboBox CbbRestMode;
        private System.Windows.Forms.Label label11;
        private ryControls.RyComboBox CbbSpeaker;
        private System.Windows.Forms.Label label12;
        private ryControls.ButtonEx BtnSpeak;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown NumSpeakerRate;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown NumSpeakerVolume;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox ChkRestMusic_On;
        private System.Windows.Forms.Panel PnlRestMusic;
        private ryControls.RyComboBox CbbMusicPath;
        private ryControls.ButtonEx BtnBrowserMusic;
        private ryControls.RyComboBox CbbMusicType;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.CheckBox ChkSaveSchedule;
        private System.Windows.Forms.NumericUpDown NumMusicVolume;
        private System.Windows.Forms.Label label16;
        private ryControls.ButtonEx BtnTestMusic;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown NumRestOpacity;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown NumIdleOverMinute;
        private System.Windows.Forms.CheckBox ChkIdleOver_On;
    }
}
