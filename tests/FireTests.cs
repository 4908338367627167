/*
 * Tests RyTimeClock and the two tip windows against a fresh database and the saved settings.
 * Reminders are inserted straight into Dingshi, and then the clock's minute handler or its start
 * is triggered. The tests check which windows opened, their texts and how the rows changed. A
 * shell script that writes its arguments to a file shows whether an action ran.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using quadaDex;
using TimeClock;
using TimeClock.DbOp;
using Xunit;

public class FireTests
{
    public FireTests()
    {
        TestDb.Fresh();
        Obvitec_Info.ReadSetting();
    }

    static void CloseTips()
    {
        // ToArray copies the forms first, because closing a form changes Application.OpenForms
        // during the loop.
        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is FrmTip || f is FrmFullScreenTip).ToArray()) f.Close();
    }

    /// <summary>
    /// modtype defaults to 3, a one-time reminder due at next.
    /// </summary>
    static int Tip(string title, DateTime next, string setXml, string exceptXml = "", int modtype = 3, int temp = 0)
    {
        return TestDb.Insert(Obvitec_Db.SQLConnStr, "Dingshi", "MsgTitle", title, "MsgText", "", "modtype", modtype, "Interval", 1, "RunTime", next,
            "StartTime", next, "RunTimeStr", title + "的时间", "Enabled", 1, "NoShow", 0, "TipClose", 0, "TempTip", temp, "EarlierMinute", 0,
            "NextTipTime", next, "SetXML", setXml, "ExceptXML", exceptXml, "CustomShow", "");
    }

    static string Action(string id, string file = "", string pram = "") =>
        "<Storage><Item id=\"Setting\" ActionId=\"" + id + "\" File=\"" + file + "\" Pram=\"" + pram + "\" sound_on=\"1\" sound=\"tip.wav\" /></Storage>";

    [Fact]
    public void MinuteCheckFiresTheDueReminders()
    {
        // The timer looks for due reminders in the first 20 seconds of a minute.
        if (DateTime.Now.Second >= 15) Thread.Sleep((61 - DateTime.Now.Second) * 1000);
        DateTime now = DateTime.Now, minute = now.Date.AddHours(now.Hour).AddMinutes(now.Minute);
        string dir = Path.Combine(Path.GetTempPath(), "fire" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string script = Path.Combine(dir, "run.sh"), result = Path.Combine(dir, "args.txt");
        // The script appends. A second action run would add a line and fail the check that the
        // file holds only a b.
        File.WriteAllText(script, "#!/bin/sh\necho \"$@\" >> \"" + result + "\"\n");
        Process.Start("chmod", "+x " + script).WaitForExit();

        int once = Tip("开会", minute, Action("OpenFile", script, "a b"));
        // Its exception forbids the two hours around now, so it must not be shown, yet its row is
        // still expected to get TipClose 1.
        int quiet = Tip("静默", minute, Action("NoAction"), "<Storage><Item id=\"Setting\" ExceptionType=\"0\" ExceptionCount=\"1\" ExType1=\"1\" ExStart1=\""
            + minute.AddHours(-1).ToString("yyyy-MM-dd HH:mm:ss") + "\" ExEnd1=\"" + minute.AddHours(1).ToString("yyyy-MM-dd HH:mm:ss") + "\" /></Storage>");
        Obvitec_Db.AddTip("喝水", "", minute, 1, "每天 10:00");
        // This reminder is due five minutes later with EarlierMinute 5, so this minute matches its
        // EarlierTipTime and it shows as an early reminder. Its action is not expected to write to
        // the file.
        TestDb.Insert(Obvitec_Db.SQLConnStr, "Dingshi", "MsgTitle", "出发", "modtype", 2, "Interval", 1, "StartTime", minute.AddMinutes(5), "RunTimeStr", "出发的时间",
            "Enabled", 1, "TipClose", 0, "TempTip", 0, "EarlierMinute", 5, "EarlierTipTime", minute, "NextTipTime", minute.AddMinutes(5), "SetXML", Action("OpenFile", script, "early"), "ExceptXML", "", "CustomShow", "");
        RyTimeClock clock = new RyTimeClock();
        try
        {
            // Calls the timer handler by name instead of waiting for the timer.
            Ui.Call(clock, "Timer1_Tick", null, EventArgs.Empty);
            string[] shown = Application.OpenForms.OfType<FrmFullScreenTip>().Select(f => f.Text + " " + f.LblState.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray();
            Assert.Equal(new[] { "【开会的时间】的提醒 正常的提醒", "【每天 10:00】推迟的提醒 推迟的提醒", "【出发的时间】的提醒 提前【5分钟】的提醒" }.OrderBy(t => t, StringComparer.Ordinal), shown);
            DataTable rows = TestDb.Read("select id, TipClose from Dingshi where modtype=3 order by id");
            Assert.Equal(new[] { once, quiet }, rows.Rows.Cast<DataRow>().Select(r => r["id"].ToInt()));
            Assert.All(rows.Rows.Cast<DataRow>(), r => Assert.Equal(1, r["TipClose"].ToInt()));
            for (int i = 0; i < 100 && !File.Exists(result); i++) Thread.Sleep(50);
            Thread.Sleep(200);
            Assert.Equal("a b", File.ReadAllText(result).Trim());
        }
        finally
        {
            CloseTips();
        }
    }

    [Fact]
    public void OverdueRemindersShowAtStart()
    {
        DateTime past = DateTime.Now.AddHours(-2);
        int id = Tip("交报告", past, Action("NoAction"));
        Obvitec_Db.AddTip("旧的推迟", "", past, 1, "每天");
        RyTimeClock clock = new RyTimeClock();
        try
        {
            // Enabling the clock is expected to show both overdue reminders. Afterwards Dingshi
            // holds only the one-time row, with TipClose 1.
            clock.Enabled = true;
            string[] shown = Application.OpenForms.OfType<FrmTip>().Select(f => f.Text + f.TxtTitle.Text).OrderBy(t => t, StringComparer.Ordinal).ToArray();
            Assert.Equal(new[] { "【已过期】【交报告的时间】的提醒交报告", "【已过期】【每天】的提醒旧的推迟" }.OrderBy(t => t, StringComparer.Ordinal), shown);
            DataRow row = TestDb.Read("select * from Dingshi").Rows.Cast<DataRow>().Single();
            Assert.Equal(id, row["id"].ToInt());
            Assert.Equal(1, row["TipClose"].ToInt());
        }
        finally
        {
            clock.Enabled = false;
            CloseTips();
        }
    }

    [Fact]
    public void SnoozeStoresATemporaryTipAndRefusesAPastTime()
    {
        FrmTip tip = new FrmTip { RunTimeStr = "每天 09:00" };
        tip.TxtTitle.Text = "站起来";
        tip.Show();
        DateTime before = DateTime.Now;
        Ui.Get<ryControls.RyComboBox>(tip, "ryComboBox1").SelectedIndex = 1;
        Assert.True(tip.IsDisposed || !tip.Visible);
        DataRow row = TestDb.Read("select * from Dingshi").Rows.Cast<DataRow>().Single();
        Assert.Equal(new object[] { "站起来", "每天 09:00", 1 }, new object[] { row["MsgTitle"], row["RunTimeStr"], row["TempTip"].ToInt() });
        // Choosing index 1 is expected to store a tip four to five minutes ahead.
        Assert.InRange(row["NextTipTime"].ToDateTime(), before.AddMinutes(4), before.AddMinutes(5));

        FrmFullScreenTip full = new FrmFullScreenTip { RunTimeStr = "每天 09:00" };
        full.Show();
        ContextMenuStrip menu = Ui.Get<ContextMenuStrip>(full, "contextMenuStrip1");
        // A past time in the item's Tag makes the snooze refuse. The click goes through
        // BeginInvoke so that the next step can answer the message box it opens.
        menu.Items[1].Tag = DateTime.Now.AddMinutes(-1);
        string message = null;
        Ui.Run(() => { full.BeginInvoke(new Action(menu.Items[1].PerformClick)); return true; }, Ui.Answer("OK", text => message = text));
        Assert.Equal("当前时间已经过期,请选择合适的时间。", message);
        Assert.Single(TestDb.Read("select * from Dingshi").Rows);
        full.Close();
    }

    [Fact]
    public void TipWindowsCountDownAndCloseThemselves()
    {
        Obvitec_Info.AutoCloseMinute = 1;
        try
        {
            Form[] tips = { new FrmTip(), new FrmFullScreenTip() };
            foreach (Form f in tips)
            {
                f.Show();
                // Cutting the countdown to 3 seconds keeps the wait short.
                Ui.Set(f, "_CloseSecond", 3);
            }
            Ui.Run(() => tips.All(f => f.IsDisposed || !f.Visible));
        }
        finally
        {
            // Reloads the settings so the changed AutoCloseMinute does not carry over to other
            // tests.
            Obvitec_Info.ReadSetting();
        }
    }
}
