using System;
using System.Linq;
using System.Windows.Forms;
using quadaDex;
using TimeClock;
using TimeClock.DbOp;

namespace MyTimeClock
{
    /// <summary>
    /// 主界面: creates the reminder component and sets it going, loads the desk stickies, and offers
    /// each job from its menu and its tray icon. Started with Custom.AutoRunPram (as the autorun
    /// entry starts it) it stays hidden in the tray; message 17189 shows it again.
    /// </summary>
    public partial class Frmmain : Form
    {
        bool startHidden;

        public Frmmain(string[] args)
        {
            InitializeComponent();
            startHidden = args.Contains(Custom.AutoRunPram);
            ryTimeClock1.Enabled = true;
            Obvitec_Info.AddSoundToDb();
            ryTimeClock1.LoadSticky();
        }

        protected override void SetVisibleCore(bool value)
        {
            if (startHidden)
            {
                startHidden = false;
                CreateHandle();
                // Loads the form without showing it: Mono ticks the timers only once the main form has loaded.
                OnCreateControl();
                value = false;
            }
            base.SetVisibleCore(value);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            new Ini(Obvitec_Info.UserDbFolder + "\\Win.dat").WriteIni(Obvitec_Info.Soft_Id, "hwnd", Handle.ToString());
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 17189)
            {
                ShowMain();
            }
            base.WndProc(ref m);
        }

        void ShowMain()
        {
            Show();
            WindowState = FormWindowState.Normal;
            Activate();
        }

        private void NotifyIcon1_DoubleClick(object sender, EventArgs e)
        {
            ShowMain();
        }

        private void 提醒管理ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ryTimeClock1.ShowMsgManage();
        }

        private void 快速提醒ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ryTimeClock1.ShowQuickAddTip();
        }

        private void 日历ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ryTimeClock1.ShowCalendarManage();
        }

        private void 新建便签ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ryTimeClock1.OpenNewSticky();
        }

        private void 设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ryTimeClock1.ShowSetting();
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new FrmAbout().ShowDialog(this);
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
