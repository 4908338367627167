/*
 * Checks that FrmSetting refuses bad input, stores its values in the Setting row and applies them
 * to Obvitec_Info at once. It also checks that the autorun box writes and removes the Run registry
 * value, and that AddSoundToDb fills HourlyChime from a tree of hour clips. Save opens the window,
 * applies the test's changes and presses 确定. Without a message callback it waits until the window
 * is gone or hidden; with one it answers the refusal box and leaves the window open for the test
 * to close.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using quadaDex;
using TimeClock;
using TimeClock.DbOp;
using Xunit;

public class SettingsTests
{
    public SettingsTests()
    {
        TestDb.Fresh();
        Obvitec_Info.ReadSetting();
    }

    static T F<T>(Form form, string name) => Ui.Get<T>(form, name);

    /// <summary>Opens FrmSetting as RyTimeClock does, lets the test change it, and presses 确定.</summary>
    static FrmSetting Save(Action<FrmSetting> change, Action<string> message = null)
    {
        FrmSetting frm = new FrmSetting();
        frm.Show();
        change(frm);
        // The test waits for either disposal or hiding, since the check accepts both.
        if (message == null) Ui.Run(() => Ui.Click(f => f == frm, "确定"), () => frm.IsDisposed || !frm.Visible);
        else Ui.Run(() => Ui.Click(f => f == frm, "确定"), Ui.Answer("OK", message));
        return frm;
    }

    [Fact]
    public void SavedSettingsAreStoredAndTakenAtOnce()
    {
        try
        {
            string message = null;
            FrmSetting refused = Save(frm =>
            {
                F<CheckBox>(frm, "ChkRestMusic_On").Checked = true;
                F<ComboBox>(frm, "CbbMusicPath").Text = "/no/such/music.mp3";
            }, text => message = text);
            Assert.Equal("休息时要播放的音乐不存在。", message);
            // GetSetting returns the given default, so the refusal stored nothing.
            Assert.Equal("", Obvitec_Db.GetSetting("Setting", ""));
            refused.Close();

            FrmSetting saved = Save(frm =>
            {
                F<CheckBox>(frm, "ChkFullScreenTip").Checked = false;
                F<CheckBox>(frm, "ChkAutoClose").Checked = true;
                F<NumericUpDown>(frm, "NuAutoCloseMinute").Value = 5;
                // Unchecking the boxes tagged 3 and 22 gives the 24-character HourOn
                // "111011111111111111111101", with zeros at positions 3 and 22 counting from 0.
                // That leaves 22 boxes checked when the window is reopened.
                foreach (CheckBox hour in F<Panel>(frm, "PnlHours").Controls.OfType<CheckBox>().Where(c => (int)c.Tag == 3 || (int)c.Tag == 22)) hour.Checked = false;
                F<CheckBox>(frm, "ChkRestTip_On").Checked = true;
                F<NumericUpDown>(frm, "NumRestInteval").Value = 30;
            });
            Assert.Equal(DialogResult.OK, saved.dr);
            Storage s = new Storage(Obvitec_Db.GetSetting("Setting", ""));
            s.SelectNodeBySet();
            Assert.Equal(new object[] { false, true, 5, "111011111111111111111101", true, 30 },
                new object[] { s.GetAttrValue("FullScreenTip", true), s.GetAttrValue("AutoClose", false), s.GetAttrValue("AutoCloseMinute", 0), s.GetAttrValue("HourOn"), s.GetAttrValue("RestTip_On", false), s.GetAttrValue("RestInteval", 0) });
            // The stored interval of 30 becomes a countdown of 30 × 60 = 1800, held as a long.
            Assert.Equal(new object[] { false, 5, "111011111111111111111101", true, 30, 1800L },
                new object[] { Obvitec_Info.FullScreenTip, Obvitec_Info.AutoCloseMinute, Obvitec_Info.Hours_On, Obvitec_Info.RestTip_On, Obvitec_Info.RestInteval, Obvitec_Info.Timer_index });

            using (FrmSetting again = new FrmSetting())
            {
                again.Show();
                Assert.False(F<CheckBox>(again, "ChkFullScreenTip").Checked);
                Assert.Equal(5, F<NumericUpDown>(again, "NuAutoCloseMinute").Value);
                Assert.Equal(22, F<Panel>(again, "PnlHours").Controls.OfType<CheckBox>().Count(c => c.Checked));
            }
        }
        finally
        {
            // Restores the empty database and the default static settings for the tests that
            // follow.
            TestDb.Fresh();
            Obvitec_Info.ReadSetting();
        }
    }

    [Fact]
    public void AutoRunTickWritesAndRemovesTheRunEntry()
    {
        // The expected value is the quoted executable path with backslashes, followed by the
        // autorun argument.
        string command = "\"" + Application.ExecutablePath.Replace("/", "\\") + "\" " + Custom.AutoRunPram;
        // Null when either the Run key or the value is missing.
        Func<object> entry = () => Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run")?.GetValue(Custom.AutoRunName);
        Save(frm => F<CheckBox>(frm, "ChkAutoRun").Checked = true);
        Assert.Equal(command, entry());
        using (FrmSetting again = new FrmSetting())
        {
            again.Show();
            Assert.True(F<CheckBox>(again, "ChkAutoRun").Checked);
        }
        Save(frm => F<CheckBox>(frm, "ChkAutoRun").Checked = false);
        Assert.Null(entry());
    }

    [Fact]
    public void AddSoundToDbListsTheHourClipsOfTheOtherFolders()
    {
        string hours = Path.Combine(Application.StartupPath, "SysDb", "animation", "Hours");
        if (Directory.Exists(hours)) Directory.Delete(hours, true);
        // In this set, the expected rows keep only star/7.wav, star/23.MP3 and Star2/0.mp3. The
        // files 24.wav, 07a.wav and 8.txt, and the 12hours and 24Hours folders, yield no row. The
        // hour becomes TimeStr, so 7 is stored as 0700.
        foreach (string file in new[] { "star/7.wav", "star/23.MP3", "star/24.wav", "star/07a.wav", "star/8.txt", "Star2/0.mp3", "12hours/9.wav", "24Hours/10.wav" })
        {
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(hours, file)));
            File.WriteAllText(Path.Combine(hours, file), "");
        }
        Obvitec_Info.AddSoundToDb();
        // Ordinal sorting gives a fixed order, and backslashes are turned into slashes before the
        // paths are compared.
        string[] rows = TestDb.Read("select TimeStr, Path from HourlyChime").Rows.Cast<DataRow>().Select(r => r[0] + " " + r[1]).OrderBy(r => r, StringComparer.Ordinal).ToArray();
        Assert.Equal(new[] { "0000 <app>/SysDb/animation/Hours/Star2/0.mp3", "0700 <app>/SysDb/animation/Hours/star/7.wav", "2300 <app>/SysDb/animation/Hours/star/23.MP3" },
            rows.Select(r => r.Replace('\\', '/')));
        Directory.Delete(hours, true);
    }
}
