using System;
using System.Drawing;
using System.Windows.Forms;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 休息前提示: counts the seconds to the next break from Obvitec_Info.Timer_index, starts the break
    /// at once or puts it off by 5 minutes (while delays are left), and closes when the break starts.
    /// </summary>
    public partial class FrmBeforeRestTip : Form
    {
        public FrmBeforeRestTip()
        {
            InitializeComponent();
        }

        public void StartLoad()
        {
            Obvitec_Info.StickyList.Add(this);
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.Right - Width - 10, area.Bottom - Height - 10);
            BtnDelay.Visible = Obvitec_Info.DelayRestOn && Obvitec_Info.DelayRestIndex < Obvitec_Info.DelayRestCount;
            ShowTime();
            timer1.Enabled = true;
        }

        void ShowTime()
        {
            if (Obvitec_Info.IsRestNowing || Obvitec_Info.Timer_index <= 0)
            {
                Close();
                return;
            }
            LblTime.Text = Obvitec_Info.Timer_index + " 秒后开始休息";
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowTime();
        }

        private void BtnRestNow_Click(object sender, EventArgs e)
        {
            Obvitec_Info.Timer_index = 1;
        }

        private void BtnDelay_Click(object sender, EventArgs e)
        {
            Obvitec_Info.Timer_index += 5 * 60;
            Obvitec_Info.DelayRestIndex++;
            Close();
        }

        private void FrmBeforeRestTip_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer1.Enabled = false;
            Obvitec_Info.StickyList.Remove(this);
        }
    }
}
