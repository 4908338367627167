/*
 * Dialog that saves one reminder with a title, content text and due time. Every scheduling button
 * computes a DateTime from the clock or its input control and passes it to AddTip, which is the
 * single place that validates the title and writes through Obvitec_Db.AddTip. On a successful
 * save, AddTip reports OK through the optional ModalForm in mr. The workday buttons are hidden by
 * the Custom.WorkQuickTip setting and disabled on Load once their cutoff time has passed. Their
 * click handlers check the same cutoffs again, because the dialog can stay open past them.
 */
namespace TimeClock.DbOp
{
    using quadaDex;
    using ryControls;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class FrmQuickAdd : Form
    {
        /// <summary>
        /// The first row's buttons add 5, 10, 15, 20 and 30 minutes to the click time (buttonEx1,
        /// 2, 9, 10 and 3). buttonEx4 and buttonEx8 add 60 and 120 minutes, and buttonEx5, 6 and 7
        /// are the workday buttons.
        /// </summary>
        private ButtonEx buttonEx1;
        private ButtonEx buttonEx10;
        private ButtonEx buttonEx2;
        private ButtonEx buttonEx3;
        private ButtonEx buttonEx4;
        private ButtonEx buttonEx5;
        private ButtonEx buttonEx6;
        private ButtonEx buttonEx7;
        private ButtonEx buttonEx8;
        private ButtonEx buttonEx9;
        private ButtonEx BtnMinuteOK;
        private ButtonEx BtnTimeOK;
        /// <summary>
        /// Holds toolTip1, which is created with this container, so Dispose releases the tooltip
        /// along with it.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Shows only HH:mm with up-down arrows, but its Value still carries a date part, and
        /// BtnTimeOK_Click compares that full value with the current time.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        /// <summary>
        /// Optional link to a caller's ModalForm; when it is left null, a save still happens but no
        /// result is reported.
        /// </summary>
        public ModalForm mr = null;
        private NumericUpDown NumMinute;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TabPage tabPage3;
        private TextBoxEx2 TxtContent;
        private ToolTip toolTip1;
        private TextBoxEx2 txtName;

        public FrmQuickAdd()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Shared sink for all buttons. An empty title shows a notice and stores nothing. Content
        /// may be empty, and dt is not checked against the current time.
        /// </summary>
        private void AddTip(DateTime dt)
        {
            // Only the exact empty string is refused, so a title made only of spaces is stored as
            // typed.
            if (this.txtName.Text == "")
            {
                MessageBox.Show("提醒标题不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // Nothing here closes the dialog, so each further click stores another reminder
                // with the same title and content.
                Obvitec_Db.AddTip(this.txtName.Text, this.TxtContent.Text, dt);
                if (this.mr != null)
                {
                    // This is set after the write call returns and is never set back to another
                    // value within this form.
                    this.mr.Form_Result = DialogResult.OK;
                }
            }
        }

        private void ButtonEx1_Click(object sender, EventArgs e)
        {
            // Offsets count from the moment of the click, not from when the dialog opened, so
            // clicking at 09:58 schedules 10:03.
            this.AddTip(DateTime.Now.AddMinutes(5.0));
        }

        private void ButtonEx10_Click(object sender, EventArgs e)
        {
            this.AddTip(DateTime.Now.AddMinutes(20.0));
        }

        private void ButtonEx2_Click(object sender, EventArgs e)
        {
            this.AddTip(DateTime.Now.AddMinutes(10.0));
        }

        private void ButtonEx3_Click(object sender, EventArgs e)
        {
            this.AddTip(DateTime.Now.AddMinutes(30.0));
        }

        private void ButtonEx4_Click(object sender, EventArgs e)
        {
            // Large offsets can cross midnight. For example, a click at 23:30 schedules 00:30 on
            // the next day.
            this.AddTip(DateTime.Now.AddMinutes(60.0));
        }

        /// <summary>
        /// Builds tomorrow's date at midnight, then adds 8 h 40 min, so clicking at 23:59 on any
        /// day gives 08:40 the next morning.
        /// </summary>
        private void ButtonEx5_Click(object sender, EventArgs e)
        {
            DateTime time = DateTime.Now;
            time = time.AddDays(1.0);
            // The date must be taken before the hours are added, or the clock time of the click
            // would remain in the result.
            time = time.Date;
            time = time.AddHours(8.0);
            this.AddTip(time.AddMinutes(40.0));
        }

        private void ButtonEx6_Click(object sender, EventArgs e)
        {
            // Refuses from 11:21 onward. Hour 11 with minute greater than 20 covers 11:21–11:59,
            // and the hour greater than 11 branch covers the rest of the day.
            if ((DateTime.Now.Hour == 11) && (DateTime.Now.Minute > 20))
            {
                MessageBox.Show("已经过了提醒时间,不能再添加。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else if (DateTime.Now.Hour > 11)
            {
                MessageBox.Show("已经过了提醒时间,不能再添加。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // This branch runs only up to 11:20:59, so the 11:25 target is always at least
                // four minutes ahead.
                DateTime time = DateTime.Now;
                time = time.Date;
                time = time.AddHours(11.0);
                // Today's midnight plus 11 h plus 25 minutes gives 11:25.
                this.AddTip(time.AddMinutes(25.0));
            }
        }

        private void ButtonEx7_Click(object sender, EventArgs e)
        {
            // Same cutoff Load uses to disable this button. For example, in July the closing time
            // is 17:30, so clicks after 17:20 are refused and earlier ones schedule 17:25.
            if (DateTime.Now > this.GetAfterNoon_ClosingTime().AddMinutes(-10.0))
            {
                MessageBox.Show("已经过了提醒时间,不能再添加。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                // This calls the closing-time helper a second time. From October to April it gives
                // 16:55, and clicks after 16:50 are refused by the check above.
                this.AddTip(this.GetAfterNoon_ClosingTime().AddMinutes(-5.0));
            }
        }

        private void ButtonEx8_Click(object sender, EventArgs e)
        {
            this.AddTip(DateTime.Now.AddMinutes(120.0));
        }

        private void ButtonEx9_Click(object sender, EventArgs e)
        {
            this.AddTip(DateTime.Now.AddMinutes(15.0));
        }

        private void BtnMinuteOK_Click(object sender, EventArgs e)
        {
            // NumMinute allows 1 to 10000 minutes (default 5), so the result is always in the
            // future.
            this.AddTip(DateTime.Now.AddMinutes(this.NumMinute.Value.ToInt()));
        }

        private void BtnTimeOK_Click(object sender, EventArgs e)
        {
            // The picker shows only HH:mm. When the chosen value is at or before now, one day is
            // added, so picking 09:00 at 15:00 schedules 09:00 the next day.
            if (this.dateTimePicker1.Value <= DateTime.Now)
            {
                this.AddTip(this.dateTimePicker1.Value.AddDays(1.0));
            }
            else
            {
                this.AddTip(this.dateTimePicker1.Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The base Dispose handles the child controls, and this call releases what the
            // container owns.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Visibility depends on the WorkQuickTip setting; Enabled only reflects the time at which
        /// the dialog opened.
        /// </summary>
        private void FrmQuickAdd_Load(object sender, EventArgs e)
        {
            // Hiding the buttons does not skip the checks below, so Enabled is still set on hidden
            // buttons.
            if (!Custom.WorkQuickTip)
            {
                this.buttonEx5.Visible = false;
                this.buttonEx6.Visible = false;
                this.buttonEx7.Visible = false;
            }
            // This is the same test ButtonEx7_Click uses, but here it is evaluated only once, when
            // the dialog opens.
            if (DateTime.Now > this.GetAfterNoon_ClosingTime().AddMinutes(-10.0))
            {
                this.buttonEx7.Enabled = false;
            }
            // One expression joins the two branches that ButtonEx6_Click checks separately, so
            // buttonEx6 is disabled from 11:21 until midnight.
            if (((DateTime.Now.Hour == 11) && (DateTime.Now.Minute > 20)) || (DateTime.Now.Hour > 11))
            {
                this.buttonEx6.Enabled = false;
            }
        }

        /// <summary>
        /// Afternoon closing time for today: 17:30 from May through September, 17:00 in the other
        /// months. It is built by formatting today's date and parsing it back.
        /// </summary>
        private DateTime GetAfterNoon_ClosingTime()
        {
            // Now is read once, so the month test and the formatted date come from the same
            // instant even near midnight.
            DateTime time = DateTime.Now;
            // Months 5 to 9 inclusive give the later time. For example, any day in June yields
            // 17:30, while March yields 17:00.
            if ((time.Month >= 5) && (time.Month <= 9))
            {
                if ((time.Month == 5) && (time.Day < 1))
                {
                    return Convert.ToDateTime(time.ToString("yyyy-MM-dd") + " 17:00:00");
                }
                return Convert.ToDateTime(time.ToString("yyyy-MM-dd") + " 17:30:00");
            }
            return Convert.ToDateTime(time.ToString("yyyy-MM-dd") + " 17:00:00");
        }

        /// <summary>
        /// Every Click, the tab change, the minute box's Enter and MouseClick, and Load are wired
        /// here, so a handler renamed above must also be renamed in this method.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmQuickAdd));
            this.label2 = new System.Windows.Forms.Label();
            this.txtName = new ryControls.TextBoxEx2();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtContent = new ryControls.TextBoxEx2();
            this.buttonEx1 = new ryControls.ButtonEx();
            this.buttonEx2 = new ryControls.ButtonEx();
            this.buttonEx3 = new ryControls.ButtonEx();
            this.buttonEx4 = new ryControls.ButtonEx();
            this.buttonEx5 = new ryControls.ButtonEx();
            this.buttonEx6 = new ryControls.ButtonEx();
            this.buttonEx7 = new ryControls.ButtonEx();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.buttonEx8 = new ryControls.ButtonEx();
            this.buttonEx9 = new ryControls.ButtonEx();
            this.buttonEx10 = new ryControls.ButtonEx();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.BtnMinuteOK = new ryControls.ButtonEx();
            this.label3 = new System.Windows.Forms.Label();
            this.NumMinute = new System.Windows.Forms.NumericUpDown();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.BtnTimeOK = new ryControls.ButtonEx();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMinute)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "标题";
            // 
            // txtName
            // 
            this.txtName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  | System.Windows.Forms.AnchorStyles.Right)));
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.EmptyText = "";
            this.txtName.Location = new System.Drawing.Point(12, 27);
            this.txtName.MaxLength = 999999999;
            this.txtName.Multiline = false;
            this.txtName.Name = "txtName";
            this.txtName.OnlyNumeric = false;
            this.txtName.PasswordChar = '\0';
            this.txtName.ReadOnly = false;
            this.txtName.SelectedText = "";
            this.txtName.SelectionLength = 0;
            this.txtName.SelectionStart = 0;
            this.txtName.Size = new System.Drawing.Size(554, 25);
            this.txtName.TabIndex = 10;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtName.ToolTip = "";
            this.txtName.WordWrap = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "内容";
            // 
            // TxtContent
            // 
            this.TxtContent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)  | System.Windows.Forms.AnchorStyles.Right)));
            this.TxtContent.BackColor = System.Drawing.Color.White;
            this.TxtContent.EmptyText = "";
            this.TxtContent.Location = new System.Drawing.Point(12, 70);
            this.TxtContent.MaxLength = 999999999;
            this.TxtContent.Multiline = true;
            this.TxtContent.Name = "TxtContent";
            this.TxtContent.OnlyNumeric = false;
            this.TxtContent.PasswordChar = '\0';
            this.TxtContent.ReadOnly = false;
            this.TxtContent.SelectedText = "";
            this.TxtContent.SelectionLength = 0;
            this.TxtContent.SelectionStart = 0;
            this.TxtContent.Size = new System.Drawing.Size(554, 307);
            this.TxtContent.TabIndex = 13;
            this.TxtContent.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.TxtContent.ToolTip = "";
            this.TxtContent.WordWrap = true;
            // 
            // buttonEx1
            // 
            this.buttonEx1.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx1.Location = new System.Drawing.Point(4, 6);
            this.buttonEx1.Name = "buttonEx1";
            this.buttonEx1.Size = new System.Drawing.Size(103, 28);
            this.buttonEx1.TabIndex = 14;
            this.buttonEx1.Text = "5分钟后提醒";
            this.buttonEx1.UseVisualStyleBackColor = true;
            this.buttonEx1.Click += new System.EventHandler(this.ButtonEx1_Click);
            // 
            // buttonEx2
            // 
            this.buttonEx2.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx2.Location = new System.Drawing.Point(116, 6);
            this.buttonEx2.Name = "buttonEx2";
            this.buttonEx2.Size = new System.Drawing.Size(103, 28);
            this.buttonEx2.TabIndex = 15;
            this.buttonEx2.Text = "10分钟后提醒";
            this.buttonEx2.UseVisualStyleBackColor = true;
            this.buttonEx2.Click += new System.EventHandler(this.ButtonEx2_Click);
            // 
            // buttonEx3
            // 
            this.buttonEx3.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx3.Location = new System.Drawing.Point(452, 6);
            this.buttonEx3.Name = "buttonEx3";
            this.buttonEx3.Size = new System.Drawing.Size(103, 28);
            this.buttonEx3.TabIndex = 16;
            this.buttonEx3.Text = "30分钟后提醒";
            this.buttonEx3.UseVisualStyleBackColor = true;
            this.buttonEx3.Click += new System.EventHandler(this.ButtonEx3_Click);
            // 
            // buttonEx4
            // 
            this.buttonEx4.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx4.Location = new System.Drawing.Point(4, 40);
            this.buttonEx4.Name = "buttonEx4";
            this.buttonEx4.Size = new System.Drawing.Size(103, 28);
            this.buttonEx4.TabIndex = 17;
            this.buttonEx4.Text = "1小时后提醒";
            this.buttonEx4.UseVisualStyleBackColor = true;
            this.buttonEx4.Click += new System.EventHandler(this.ButtonEx4_Click);
            // 
            // buttonEx5
            // 
            this.buttonEx5.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx5.Location = new System.Drawing.Point(452, 40);
            this.buttonEx5.Name = "buttonEx5";
            this.buttonEx5.Size = new System.Drawing.Size(103, 28);
            this.buttonEx5.TabIndex = 18;
            this.buttonEx5.Text = "明早8:40提醒";
            this.toolTip1.SetToolTip(this.buttonEx5, "将在明天早上8点40分进行提醒。");
            this.buttonEx5.UseVisualStyleBackColor = true;
            this.buttonEx5.Click += new System.EventHandler(this.ButtonEx5_Click);
            // 
            // buttonEx6
            // 
            this.buttonEx6.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx6.Location = new System.Drawing.Point(228, 40);
            this.buttonEx6.Name = "buttonEx6";
            this.buttonEx6.Size = new System.Drawing.Size(103, 28);
            this.buttonEx6.TabIndex = 19;
            this.buttonEx6.Text = "早上下班前提醒";
            this.toolTip1.SetToolTip(this.buttonEx6, "将在早上下班前5分钟进行提醒。");
            this.buttonEx6.UseVisualStyleBackColor = true;
            this.buttonEx6.Click += new System.EventHandler(this.ButtonEx6_Click);
            // 
            // buttonEx7
            // 
            this.buttonEx7.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx7.Location = new System.Drawing.Point(340, 40);
            this.buttonEx7.Name = "buttonEx7";
            this.buttonEx7.Size = new System.Drawing.Size(103, 28);
            this.buttonEx7.TabIndex = 20;
            this.buttonEx7.Text = "下午下班前提醒";
            this.toolTip1.SetToolTip(this.buttonEx7, "将在下午下班前5分钟进行提醒。");
            this.buttonEx7.UseVisualStyleBackColor = true;
            this.buttonEx7.Click += new System.EventHandler(this.ButtonEx7_Click);
            // 
            // buttonEx8
            // 
            this.buttonEx8.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx8.Location = new System.Drawing.Point(116, 40);
            this.buttonEx8.Name = "buttonEx8";
            this.buttonEx8.Size = new System.Drawing.Size(103, 28);
            this.buttonEx8.TabIndex = 21;
            this.buttonEx8.Text = "2小时后提醒";
            this.buttonEx8.UseVisualStyleBackColor = true;
            this.buttonEx8.Click += new System.EventHandler(this.ButtonEx8_Click);
            // 
            // buttonEx9
            // 
            this.buttonEx9.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx9.Location = new System.Drawing.Point(228, 6);
            this.buttonEx9.Name = "buttonEx9";
            this.buttonEx9.Size = new System.Drawing.Size(103, 28);
            this.buttonEx9.TabIndex = 22;
            this.buttonEx9.Text = "15分钟后提醒";
            this.buttonEx9.UseVisualStyleBackColor = true;
            this.buttonEx9.Click += new System.EventHandler(this.ButtonEx9_Click);
            // 
            // buttonEx10
            // 
            this.buttonEx10.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.buttonEx10.Location = new System.Drawing.Point(340, 6);
            this.buttonEx10.Name = "buttonEx10";
            this.buttonEx10.Size = new System.Drawing.Size(103, 28);
            this.buttonEx10.TabIndex = 23;
            this.buttonEx10.Text = "20分钟后提醒";
            this.buttonEx10.UseVisualStyleBackColor = true;
            this.buttonEx10.Click += new System.EventHandler(this.ButtonEx10_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(7, 381);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(568, 104);
            this.tabControl1.TabIndex = 24;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.TabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.buttonEx1);
            this.tabPage1.Controls.Add(this.buttonEx10);
            this.tabPage1.Controls.Add(this.buttonEx2);
            this.tabPage1.Controls.Add(this.buttonEx9);
            this.tabPage1.Controls.Add(this.buttonEx3);
            this.tabPage1.Controls.Add(this.buttonEx8);
            this.tabPage1.Controls.Add(this.buttonEx4);
            this.tabPage1.Controls.Add(this.buttonEx7);
            this.tabPage1.Controls.Add(this.buttonEx5);
            this.tabPage1.Controls.Add(this.buttonEx6);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(560, 78);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常用时间";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.BtnMinuteOK);
            this.tabPage2.Controls.Add(this.label3);
            this.tabPage2.Controls.Add(this.NumMinute);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(560, 78);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "指定分钟";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // BtnMinuteOK
            // 
            this.BtnMinuteOK.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.BtnMinuteOK.Location = new System.Drawing.Point(184, 23);
            this.BtnMinuteOK.Name = "BtnMinuteOK";
            this.BtnMinuteOK.Size = new System.Drawing.Size(59, 28);
            this.BtnMinuteOK.TabIndex = 15;
            this.BtnMinuteOK.Text = "确认";
            this.BtnMinuteOK.UseVisualStyleBackColor = true;
            this.BtnMinuteOK.Click += new System.EventHandler(this.BtnMinuteOK_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(113, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 1;
            this.label3.Text = "分钟后提醒";
            // 
            // NumMinute
            // 
            this.NumMinute.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.NumMinute.Location = new System.Drawing.Point(22, 22);
            this.NumMinute.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.NumMinute.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NumMinute.Name = "NumMinute";
            this.NumMinute.Size = new System.Drawing.Size(82, 29);
            this.NumMinute.TabIndex = 0;
            this.NumMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NumMinute.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.NumMinute.Enter += new System.EventHandler(this.NumericUpDown1_Enter);
            this.NumMinute.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NumMinute_MouseClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.BtnTimeOK);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Controls.Add(this.dateTimePicker1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(560, 78);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "指定时间";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // BtnTimeOK
            // 
            this.BtnTimeOK.BaseColor = System.Drawing.Color.FromArgb(51, 76, 95);
            this.BtnTimeOK.Location = new System.Drawing.Point(178, 22);
            this.BtnTimeOK.Name = "BtnTimeOK";
            this.BtnTimeOK.Size = new System.Drawing.Size(59, 28);
            this.BtnTimeOK.TabIndex = 16;
            this.BtnTimeOK.Text = "确认";
            this.BtnTimeOK.UseVisualStyleBackColor = true;
            this.BtnTimeOK.Click += new System.EventHandler(this.BtnTimeOK_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(107, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "进行提醒";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)134);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(22, 22);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(79, 29);
            this.dateTimePicker1.TabIndex = 0;
            // 
            // FrmQuickAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(578, 486);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.TxtContent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FrmQuickAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "快速提醒";
            this.Load += new System.EventHandler(this.FrmQuickAdd_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumMinute)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Selects the whole displayed number so that typing replaces it instead of appending. The
        /// MouseClick handler below repeats this because a click places the caret.
        /// </summary>
        private void NumericUpDown1_Enter(object sender, EventArgs e)
        {
            // The selection length comes from the current value, so 120 selects three characters
            // and 5 selects one.
            this.NumMinute.Select(0, this.NumMinute.Value.ToString().Length);
        }

        private void NumMinute_MouseClick(object sender, MouseEventArgs e)
        {
            this.NumMinute.Select(0, this.NumMinute.Value.ToString().Length);
        }

        /// <summary>
        /// Moves focus into the minute box when its tab is shown, which also triggers the
        /// select-all Enter handler.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Focus moves only for the minute tab. Switching to the time tab leaves focus where it
            // was.
            if (this.tabControl1.SelectedTab == this.tabPage2)
            {
                this.NumMinute.Focus();
            }
        }
    }
}
