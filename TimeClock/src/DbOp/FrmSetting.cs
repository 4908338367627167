/*
 * The settings dialog loads stored options into its controls, lets the user try a voice and a
 * reminder sound, and on OK checks, saves and reloads the options. FrmSetting_Load fills the voice
 * list and binds controls to keys in a RySetting built from the stored XML text. It then snapshots
 * three rest values and builds 24 hour checkboxes from the HourOn attribute. BtnOK_Click saves the
 * bound values, writes CurrDate and HourOn into the same XML node, stores the text, updates
 * autorun, and calls one of two ReadSetting overloads depending on whether rest timing changed.
 * One shared SoundPlay instance drives the test button's text, and closing waits until that text
 * is reset.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NAudio.Wave;
using quadaDex;
using ryControls;
using TimeClock.API;

namespace TimeClock.DbOp
{
    public partial class FrmSetting : Form
    {
        /// <summary>
        /// Lets the caller see how the dialog ended: Cancel from the cancel button, OK only after a
        /// successful save, and None when the window is closed any other way.
        /// </summary>
        public DialogResult dr = DialogResult.None;
        /// <summary>
        /// These three values are copied from the controls right after Setting.Read in Load.
        /// BtnOK_Click compares them with the edited values to choose the full ReadSetting call.
        /// </summary>
        bool _RestTip_On = false;
        int _RestInteval = 50;
        int _Rest = 3; 
        RySetting Setting = new RySetting();

        public FrmSetting()
        {
            InitializeComponent();

            // Field initializers run before the constructor body, so sound (declared further down)
            // already exists here. Every test playback that ends resets the button text through
            // this handler.
            sound.OnPlayEnd += Sound_OnPlayEnd;

        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            dr = DialogResult.Cancel;
            Close();
        }

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            try
            {
                // If the voice object cannot be created or listed, the exception is swallowed and
                // CbbSpeaker keeps the items the designer gave it.
                COM.SpVoice ss = new COM.SpVoice();
                ss.Rate = -2;
                ss.Volume = 100;
                List<string> list = ss.GetVoices();


                CbbSpeaker.Items.Clear();
                for (int i = 0; i < list.Count; i++)
                {
                    CbbSpeaker.Items.Add(list[i]);
                }

                // A voice is selected before binding because the "Speaker" default below is
                // CbbSpeaker.Text. With no voices that default is the combo's current text.
                if (CbbSpeaker.Items.Count > 0)
                {
                    CbbSpeaker.SelectedIndex = 0;
                }

            }
            catch (Exception)
            {
            }

            Setting.FileType = Pram.SettingType.XmlText;
            Setting.SettingXML = Obvitec_Db.GetSetting("Setting", "");


            RyRegedit.RegRoot = Microsoft.Win32.RegistryHive.CurrentUser;
            // Autorun is not kept in the XML; it is checked in the current user's registry.
            // BtnOK_Click builds the same quoted path plus parameter, so the two command strings
            // must stay identical.
            ChkAutoRun.Checked = RyRegedit.IsAutoRun(Custom.AutoRunName, "\"" + Application.ExecutablePath.Replace("/", "\\") + "\" " + Custom.AutoRunPram);


            // The dependent panels and numeric boxes start disabled in the designer and are only
            // enabled by the CheckedChanged handlers. They therefore follow a loaded value only
            // when loading changes the checkbox.
            Setting.Add("FullScreenTip", ChkFullScreenTip, true);
            Setting.Add("AutoClose", ChkAutoClose, false);
            Setting.Add("AutoCloseMinute", NuAutoCloseMinute, 1);
            Setting.Add("HourlyChime_On", ChkHourlyChime_On, true);
            Setting.Add("Use24Hours", ChkUse24Hours, true);
            Setting.Add("UseStarHourlyChime", ChkUseStarHourlyChime, true);
            Setting.Add("RestTip_On", ChkRestTip_On, false);
            Setting.Add("RestInteval", NumRestInteval, 50);
            Setting.Add("Rest", NumRest, 3);
            Setting.Add("TipBeforeRest", ChkTipBeforeRest, true);
            Setting.Add("SoundBeforeRest", ChkSoundBeforeRest, true);
            Setting.Add("DelayRestOn", ChkDelayRestOn, true);
            Setting.Add("DelayRestCount", NumDelayRestCount, 3);
            Setting.Add("StopRestByFullScreen", ChkStopRestByFullScreen, true);
            Setting.Add("StopRestByIdle", ChkStopRestByIdle, true);
            Setting.Add("IdleMinute", NumIdleMinute, 3);
            Setting.Add("IdleOver_On", ChkIdleOver_On, true);
            Setting.Add("IdleOverMinute", NumIdleOverMinute, 10);
           
            Setting.Add("RestMode", CbbRestMode, 0);
            Setting.Add("Speaker", CbbSpeaker, CbbSpeaker.Text);
            Setting.Add("SpeakerVolume", NumSpeakerVolume, 100);
            Setting.Add("SpeakerRate", NumSpeakerRate, 1);

            Setting.Add("RestMusic_On", ChkRestMusic_On, false);
            Setting.Add("MusicType", CbbMusicType, 0);
            Setting.Add("MusicPath", CbbMusicPath, "");


            Setting.Add("SaveSchedule", ChkSaveSchedule, true);
            Setting.Add("MusicVolume", NumMusicVolume, 100);
            Setting.Add("RestOpacity", NumRestOpacity, 90);
            Setting.Read();
            _RestTip_On = ChkRestTip_On.Checked;
            _RestInteval = NumRestInteval.Value.ToInt();
            _Rest = NumRest.Value.ToInt();


            // The same XML is parsed a second time to reach attributes no control is bound to:
            // HourOn and CurrDate on the node whose id is "Setting".
            quadaDex.Storage s = new quadaDex.Storage();
            s.LoadFromXMLText(Setting.SettingXML);
            s.SelectNode2("id", "Setting");
            string hourOn = s.GetAttrValue("HourOn", "");
            // When CurrDate is missing it defaults to now, so the week count is measured from now
            // to now.
            DateTime CurrDate = s.GetAttrValue("CurrDate", DateTime.Now);

            int currweekcount = RyDate.GetWeekCount(CurrDate, DateTime.Now);

            ListX el = new ListX(PnlHours);
            el.MaxColCount = 6;
            el.spaceX = 30;
            el.spaceY = 10;

            for (int i = 0; i < 24; i++)
            {
                CheckBox chk = new CheckBox();
                chk.AutoSize = true;
                chk.Text = i.ToString("00") + "时";
                // The Tag holds the hour, and BtnOK_Click places each flag by Tag rather than by
                // control order.
                chk.Tag = i;
                // The handler is attached before Checked is set, so a box turned on here is
                // painted blue at once. A box left unchecked raises no change event and keeps its
                // default color.
                chk.CheckedChanged += Chk_CheckedChanged;

                // An empty HourOn turns every hour on. A string whose length is not 24 turns every
                // hour off. Otherwise character i decides hour i; for example, "1" followed by 23
                // "0" enables only 00.
                if (hourOn == "")
                {
                    chk.Checked = true;
                }
                else
                {
                    if (hourOn.Length == 24 && hourOn.Substring(i, 1) == "1")
                    {
                        chk.Checked = true;
                    }
                    else
                    {
                        chk.Checked = false;
                    }
                }

                el.Add(chk);
            }


            el.ReDraw2();

            // The +1 pairs with the (currweekcount - 1) used when saving.
            NumCurrWeek.Value = currweekcount + 1;

        }

        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chk = (CheckBox)sender;
            chk.ForeColor = chk.Checked ? Color.Blue : Color.Black;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // The range checks run only while rest reminders are on. Music paths are checked for
            // type index 0 (file) and 1 (folder); no selection skips the check.
            if (ChkRestTip_On.Checked)
            {
                if (NumRestInteval.Value.ToInt().IsInRange(1, 1000) == false)
                {
                    MessageBox.Show("休息提醒时间间隔区间不对。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                if (NumRest.Value.ToInt().IsInRange(1, 1000) == false)
                {
                    MessageBox.Show("休息提醒休息时间区间不对。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (ChkRestMusic_On.Checked)
            {
                if (CbbMusicType.SelectedIndex == 0)
                {
                    if (System.IO.File.Exists(CbbMusicPath.Text) == false)
                    {
                        MessageBox.Show("休息时要播放的音乐不存在。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
                else if (CbbMusicType.SelectedIndex == 1)
                {
                    if (System.IO.Directory.Exists(CbbMusicPath.Text) == false)
                    {
                        MessageBox.Show("休息时要播放的音乐文件夹不存在。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                }
            }


            // Save runs first and the new Setting.SettingXML is parsed afterwards, so CurrDate and
            // HourOn are added to the freshly saved text and not to the older text.
            Setting.Save();

            quadaDex.Storage s = new quadaDex.Storage();
            s.LoadFromXMLText(Setting.SettingXML);
            s.SelectNode2("id", "Setting");

            int currweekcount = NumCurrWeek.Value.ToInt();
            // CurrDate becomes the start date of the week (n-1) weeks back. For example, entering
            // 1 uses today's week and entering 4 steps back 21 days.
            s.SetAttrValue("CurrDate", RyDate.GetWeekInfo(DateTime.Now.Date.AddDays(-7 * (currweekcount - 1))).startDate);

            string hourOn = "";
            // Slots that no checkbox fills stay null and are written as "0" by the second loop.
            // HourOn is therefore always 24 characters, which Load's length check expects.
            string[] hourFlags = new string[24];
            for (int i = 0; i < PnlHours.Controls.Count; i++)
            {
                // Any non-CheckBox control in PnlHours is skipped.
                CheckBox chk = PnlHours.Controls[i] as CheckBox;
                if (chk == null)
                {
                    continue;
                }

                hourFlags[chk.Tag.ToInt()] = chk.Checked ? "1" : "0";
            }

            for (int i = 0; i < hourFlags.Length; i++)
            {
                hourOn += hourFlags[i] == "1" ? "1" : "0";
            }

            s.SetAttrValue("HourOn", hourOn);

            Obvitec_Db.SetSetting("Setting", s.XMLText);

            RyRegedit.RegRoot = Microsoft.Win32.RegistryHive.CurrentUser;
            RyRegedit.SetAutoRun(ChkAutoRun.Checked, Custom.AutoRunName, "\"" + Application.ExecutablePath.Replace("/", "\\") + "\" " + Custom.AutoRunPram);


            // The full reload runs when reminders are switched on or off, or when the interval or
            // length changes, e.g. interval 50 becoming 45. Any other change uses
            // ReadSetting(false).
            if (_RestTip_On != ChkRestTip_On.Checked
                ||(
                    _RestInteval != NumRestInteval.Value 
                    || _Rest != NumRest.Value
                    )
                )
            {

                Obvitec_Info.ReadSetting();
            }
            else
            {

                Obvitec_Info.ReadSetting(false);
            }
            dr = DialogResult.OK;
            Close();
        }

        private void ChkAutoClose_CheckedChanged(object sender, EventArgs e)
        {
            NuAutoCloseMinute.Enabled = ChkAutoClose.Checked;
        }

        private void ChkHourlyChime_On_CheckedChanged(object sender, EventArgs e)
        {
            PnlHourlyChime.Enabled = ChkHourlyChime_On.Checked;
        }

        private void ChkRestTip_On_CheckedChanged(object sender, EventArgs e)
        {
            PnlRestTip.Enabled = ChkRestTip_On.Checked;
        }

        private void ChkDelayRest_CheckedChanged(object sender, EventArgs e)
        {
            NumDelayRestCount.Enabled = ChkDelayRestOn.Checked;
        }

        private void ChkStopRestByIdle_CheckedChanged(object sender, EventArgs e)
        {
            NumIdleMinute.Enabled = ChkStopRestByIdle.Checked;
        }

        private void BtnSpeak_Click(object sender, EventArgs e)
        {
            try
            {
                COM.SpVoice ss = new COM.SpVoice();
                ss.Rate = NumSpeakerRate.Value.ToInt();
                ss.Volume = NumSpeakerVolume.Value.ToInt();

                ss.SetVoices(CbbSpeaker.Text);
                // The async flag lets the dialog keep responding while the test sentence is
                // spoken; failures are shown in a message box.
                ss.Speak("这是一个测试。This is a test", COM.SpVoice.Flags.SVSFlagsAsync);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        private void ChkTipBeforeRest_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking this disables both delay controls together, whatever ChkDelayRestOn
            // holds.
            ChkDelayRestOn.Enabled = ChkTipBeforeRest.Checked;
            NumDelayRestCount.Enabled = ChkTipBeforeRest.Checked;
        }

        private void ChkRestMusic_On_CheckedChanged(object sender, EventArgs e)
        {
            PnlRestMusic.Enabled = ChkRestMusic_On.Checked;
        }

        private void BtnBrowserMusic_Click(object sender, EventArgs e)
        {
            // The dialog shown follows the music type; with no type selected, nothing opens.
            if (CbbMusicType.SelectedIndex == 0)
            {
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    CbbMusicPath.Text = openFileDialog1.FileName;
                }
            }
            else if (CbbMusicType.SelectedIndex == 1)
            {
                if (folderBrowserDialog1.ShowDialog() == DialogResult.OK)
                {
                    CbbMusicPath.Text = folderBrowserDialog1.SelectedPath;
                }
            }
        }

        SoundPlay sound = new SoundPlay();
        private void Sound_OnPlayEnd(object sender, EventArgs e)
        {
            // Invoke runs the reset on the form's UI thread, so the handler works whichever thread
            // raises the event.
            Invoke(new Action(() =>
            {
                BtnTestMusic.Text = "测试";
            }));

        }

        private void BtnTestMusic_Click(object sender, EventArgs e)
        {

            // The button toggles playback. Its text goes back to the idle label only through
            // Sound_OnPlayEnd, not here.
            if (sound.PlaybackState == PlaybackState.Playing)
            {
                sound.Stop();
            }
            else
            {
                BtnTestMusic.Text = "停止";
                // The 0–100 control value is scaled to a 0–1 volume, e.g. 75 gives 0.75.
                sound.Volume = (float)NumMusicVolume.Value / 100f;
                sound.PlayAsync(Obvitec_Info.SysDbFolder + "\\animation\\sound\\默认提醒.wav");

            }
        }

        private void FrmSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (sound.PlaybackState == PlaybackState.Playing)
            {
                sound.Stop();
            }

            // Messages are pumped so the Invoke from Sound_OnPlayEnd can run on this thread and
            // restore the text. The loop ends only after that has happened.
            while (BtnTestMusic.Text != "测试")
            {
                Application.DoEvents();
            }
        }

        private void NumRestOpacity_ValueChanged(object sender, EventArgs e)
        {
            // The dialog's own opacity previews the value, e.g. 85 gives 0.85. Loading a stored
            // value already changes it.
            this.Opacity = NumRestOpacity.Value.ToInt() / 100.0;
        }

        private void ChkIdleOver_On_CheckedChanged(object sender, EventArgs e)
        {
            NumIdleOverMinute.Enabled = ChkIdleOver_On.Checked;
        }
    }
}
