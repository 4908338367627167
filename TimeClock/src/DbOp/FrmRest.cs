using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using TimeClock.API;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 休息界面: covers one screen until the break ends. The window on the primary screen shows the
    /// time left and plays the rest music. RestMode follows the choices FrmSetting offers: with 0
    /// (休息一分钟后可手动解锁) the user may end the break once it has lasted a minute, with 1
    /// (强制休息到结束) not. At the end every FrmRest closes and the countdown to the next break
    /// starts again.
    /// </summary>
    public partial class FrmRest : Form
    {
        readonly DateTime start = DateTime.Now, end;
        readonly bool primary;
        readonly SoundPlay sound = new SoundPlay();

        public FrmRest(DateTime end, bool secondary)
        {
            InitializeComponent();
            this.end = end;
            Opacity = Obvitec_Info.RestOpacity / 100.0;
            primary = !secondary;
            LblTitle.Visible = LblTime.Visible = primary;
            ShowTime();
            timer1.Enabled = true;
            if (!secondary && Obvitec_Info.RestMusic_On) PlayMusic();
        }

        void PlayMusic()
        {
            string path = Obvitec_Info.MusicPath;
            if (Obvitec_Info.MusicType == 1)
            {
                string[] files = Directory.Exists(path) ? Directory.GetFiles(path).Where(f => f.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase) || f.EndsWith(".wav", StringComparison.OrdinalIgnoreCase)).ToArray() : new string[0];
                path = files.Length == 0 ? "" : files[new Random().Next(files.Length)];
            }
            if (!File.Exists(path)) return;
            sound.Volume = Obvitec_Info.MusicVolume / 100f;
            new Thread(() => sound.Play(path)) { IsBackground = true }.Start();
        }

        void ShowTime()
        {
            TimeSpan left = end - DateTime.Now;
            if (left <= TimeSpan.Zero)
            {
                EndRest();
                return;
            }
            LblTime.Text = "剩余 " + ((int)left.TotalMinutes).ToString("00") + ":" + left.Seconds.ToString("00");
            BtnEnd.Location = new System.Drawing.Point((ClientSize.Width - BtnEnd.Width) / 2, LblTime.Bottom + 30);
            BtnEnd.Visible = primary && Obvitec_Info.RestMode == 0 && DateTime.Now >= start.AddMinutes(1);
        }

        /// <summary>Ends the break: every FrmRest closes and the countdown starts again.</summary>
        public static void EndRest()
        {
            Obvitec_Info.IsRestNowing = false;
            Obvitec_Info.InitRest();
            foreach (FrmRest f in Application.OpenForms.OfType<FrmRest>().ToArray()) f.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ShowTime();
        }

        private void BtnEnd_Click(object sender, EventArgs e)
        {
            EndRest();
        }

        private void FrmRest_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Obvitec_Info.IsRestNowing && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                return;
            }
            timer1.Enabled = false;
            sound.Stop();
        }
    }
}
