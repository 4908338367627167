/*
 * A modal dialog that counts down and then proceeds on its own. The timer starts on load and ticks
 * once a second. The dialog closes with OK when the count reaches zero or the user confirms, and
 * with Cancel when the user declines.
 */
using System;
using System.Windows.Forms;

using quadaDex;

namespace BelnoTia
{
    public partial class FrmConfirm : Form
    {
        /// <summary>
        /// Seconds left; with the 1000 ms timer, the 60th tick gives the automatic OK.
        /// </summary>
        int Countdown = 60;

        public FrmConfirm()
        {
            InitializeComponent();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The countdown pauses while the question box is open and resumes from the same count
            // if the answer is No.
            timer1.Enabled = false;
            if (MessageBox.Show("请确认是否要立即执行？", "询问", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
            {
                timer1.Enabled = true;
            }
            else
                DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            Countdown--;
            if (Countdown <= 0)
            {
                timer1.Stop();
                timer1.Enabled = false;
                DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            else
            {
                LblTime.Text = Countdown.ToString() + "秒后";
            }

        }

        private void Form1_Load(object sender, EventArgs e)
        {
            timer1.Enabled = true;
        }
    }
}
