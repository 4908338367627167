/*
 * Runs commands through RyCode.RunCodeLine and through the program's entry point, then checks two
 * things: the printed output and the real side effects. The side effects are confirmation windows,
 * the default audio device, a started script and the auto-run entry. Tests that open a window give
 * Ui.Drive the steps that act on it before running the command, so the test sees both what the
 * window showed and what the command printed. The last tests check the parsing and time helpers
 * directly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BelnoTia;
using CoreAudio;
using quadaDex;
using TimeClock.API;
using Xunit;

public class BelnoTiaTests
{
    /// <summary>
    /// Swaps Console.Out for a StringWriter while the line runs and returns what was written. The
    /// finally restores the old writer even if the command throws, so later output is not
    /// swallowed.
    /// </summary>
    static string Run(string line)
    {
        StringWriter output = new StringWriter();
        TextWriter old = Console.Out;
        Console.SetOut(output);
        try { RyCode.RunCodeLine(line); }
        finally { Console.SetOut(old); }
        return output.ToString();
    }

    static void Main(params string[] args)
    {
        // Program.Main is non-public, so it is reached by reflection. args is wrapped in an object
        // array so that Invoke passes the whole string array as Main's one parameter.
        typeof(RyCode).Assembly.GetType("BelnoTia.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
    }

    static bool IsConfirm(Form f) => f is FrmConfirm;

    [Fact]
    public void ShutdownRunsAfterOkAndYes()
    {
        string action = null;
        Ui.Drive(() => { Form f = Ui.OpenForm(IsConfirm); action = (f as FrmConfirm)?.LblAction.Text; return f != null; },
                 () => Ui.Click(IsConfirm, "立即执行"),
                 () => Ui.Click(f => f.Text == "询问", "Yes"));
        Assert.Equal("DoExitWin 5", Run("shutdown").Trim());
        Assert.Equal("关机", action);
    }

    [Fact]
    public void LogoffRunsWhenTheCountdownEnds()
    {
        // No button is pressed here. Countdown is cut to 2 so the window runs out by itself.
        Ui.Drive(() => { Form f = Ui.OpenForm(IsConfirm); if (f != null) Ui.Set(f, "Countdown", 2); return f != null; });
        Assert.Equal("DoExitWin 4", Run("LogOff").Trim());
    }

    [Fact]
    public void RebootCancelledDoesNothing()
    {
        Ui.Drive(() => Ui.Click(IsConfirm, "不再执行"));
        // The output is not trimmed, so even a blank line fails after 不再执行.
        Assert.Equal("", Run("reboot"));
    }

    [Fact]
    public void MuteAndVolumeChangeTheDefaultDevice()
    {
        AudioEndpointVolume device = new MMDeviceEnumerator().GetDefaultAudioEndpoint(EDataFlow.eRender, ERole.eMultimedia).AudioEndpointVolume;
        Run("mute_on");
        Assert.True(device.Mute);
        // The second mute_onoff mutes again. The Mute check after vol=0.5 therefore expects that
        // setting the volume also clears mute.
        Run("mute_onoff");
        Assert.False(device.Mute);
        Run("mute_onoff");
        Run("vol=0.5");
        Assert.Equal(0.5f, device.MasterVolumeLevelScalar);
        Assert.False(device.Mute);
        Run("mute_on");
        Run("mute_off");
        Assert.False(device.Mute);
    }

    [Fact]
    public void OpenFileStartsTheFileWithItsParameters()
    {
        string dir = Path.Combine(Path.GetTempPath(), "openfile" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        string script = Path.Combine(dir, "Run Me.sh"), result = Path.Combine(dir, "args.txt");
        File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"" + result + "\"\n");
        Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();

        Run("openfile " + script);
        Run("OpenFile \"" + script + "\" \"First Second\"");
        // Polls up to 100 × 50 ms for the file, then waits 200 ms more so a later write lands
        // before the read.
        for (int i = 0; i < 100 && !File.Exists(result); i++) Thread.Sleep(50);
        Thread.Sleep(200);
        Assert.Equal("First Second", File.ReadAllText(result).Trim());
    }

    [Fact]
    public void WaitPausesForTheMilliseconds()
    {
        Stopwatch watch = Stopwatch.StartNew();
        Run("wait(400)");
        Assert.InRange(watch.ElapsedMilliseconds, 390, 3000);
    }

    [Fact]
    public void AutoRunEntryIsWrittenAndRemovedByName()
    {
        Main("SetAutoRun", "BelnoTiaTest", "/opt/My App.exe", "q");
        Assert.True(ryStart.isAutoRun("BelnoTiaTest", "\"/opt/My App.exe\" q"));
        // The lower-case path does not match, so the stored command is compared case-sensitively.
        Assert.False(ryStart.isAutoRun("BelnoTiaTest", "\"/opt/my app.exe\" q"));
        Main("DelAutoRun", "BelnoTiaTest", "extra");
        Assert.True(ryStart.isAutoRun("BelnoTiaTest"));
        Main("DelAutoRun", "BelnoTiaTest");
        Assert.False(ryStart.isAutoRun("BelnoTiaTest"));
        Assert.True(ryStart.SetAutoRun(false, "BelnoTiaTest"));
    }

    [Fact]
    public void GetStrCutsBetweenMarkersFromAPosition()
    {
        int pos = 0;
        string line = "openfile \"a.exe\" \"-x 1\"";
        // The first quote is at index 9 and the closing one at 15. This gives a.exe and sets pos
        // to 16, one past the end marker.
        Assert.Equal("a.exe", VarExtension.GetStr(line, "\"", "\"", 0, ref pos, ""));
        Assert.Equal(16, pos);
        Assert.Equal("-x 1", VarExtension.GetStr(line, " \"", "\"", pos, ref pos, ""));
        Assert.Equal("0.75", VarExtension.GetStr("vol=0.75", "=", "", 0, ref pos, "0"));
        pos = 3;
        // With no closing parenthesis, the default 0 comes back and pos keeps its earlier value 3.
        Assert.Equal("0", VarExtension.GetStr("sleep(12", "(", ")", 0, ref pos, "0"));
        Assert.Equal(3, pos);
        Assert.Equal("1700000000123", VarExtension.GetStr("{\"serverTime\":1700000000123}", "\"serverTime\":", "}"));
    }

    [Fact]
    public void ConvertIntDatetimeGivesLocalTimeOfTheMilliseconds()
    {
        // 86401000 ms is one day and one second after the Unix epoch in UTC.
        DateTime expected = new DateTime(1970, 1, 2, 0, 0, 1, DateTimeKind.Utc).ToLocalTime();
        Assert.Equal(expected, TimeSync.ConvertIntDatetime(86401000));
    }
}
