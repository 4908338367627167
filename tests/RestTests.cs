/*
 * Checks the rest-break cycle of RyTimeClock by calling its tick handler directly instead of
 * waiting on its timer. The constructor stores a setting with a 2-minute interval and at most 2
 * delays, then loads it into Obvitec_Info's static fields, which the clock and the rest windows
 * share. Because those fields are static and outlive a test, the tests turn RestTip_On off again
 * when they finish.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using quadaDex;
using TimeClock;
using TimeClock.DbOp;
using Xunit;

public class RestTests
{
    /// <summary>Rest breaks every 2 minutes, as FrmSetting stores them; no pause for idle time or full screen here.</summary>
    public RestTests()
    {
        TestDb.Fresh();
        Obvitec_Db.SetSetting("Setting", "<Storage><Item id=\"Setting\" RestTip_On=\"1\" RestInteval=\"2\" Rest=\"1\" DelayRestCount=\"2\""
            + " SoundBeforeRest=\"0\" StopRestByFullScreen=\"0\" StopRestByIdle=\"0\" /></Storage>");
        // Must come after SetSetting so the static fields take the new values.
        Obvitec_Info.ReadSetting();
    }

    /// <summary>
    /// Each call is one tick, made by reflection with a null sender.
    /// </summary>
    static void Tick(RyTimeClock clock) => Ui.Call(clock, "Timer1_Tick", null, EventArgs.Empty);

    static FrmBeforeRestTip WarningAt(RyTimeClock clock)
    {
        // Setting the countdown to 61 and ticking once brings up the warning. Single fails if
        // there is no warning window or there is more than one.
        Obvitec_Info.Timer_index = 61;
        Tick(clock);
        return Application.OpenForms.OfType<FrmBeforeRestTip>().Single();
    }

    [Fact]
    public void BreakStartsFromTheWarningAndEndsWithTheCountdownRestarted()
    {
        RyTimeClock clock = new RyTimeClock();
        try
        {
            FrmBeforeRestTip warning = WarningAt(clock);
            // 立即休息 sets the countdown to 1, and the next tick starts the break.
            Ui.Run(() => Ui.Click(f => f == warning, "立即休息"), () => Obvitec_Info.Timer_index == 1);
            Tick(clock);
            Assert.True(Obvitec_Info.IsRestNowing);
            FrmRest rest = Application.OpenForms.OfType<FrmRest>().Single();
            Assert.Equal(Screen.PrimaryScreen.Bounds, rest.Bounds);
            Ui.Run(() => !warning.Visible);
            Tick(clock);
            // Closing the window during the break does not hide it.
            rest.Close();
            Assert.True(rest.Visible);
            // Moving the private end field to one second ahead lets the break end without waiting
            // out its length.
            Ui.Set(rest, "end", DateTime.Now.AddSeconds(1));
            Ui.Run(() => Application.OpenForms.OfType<FrmRest>().Count() == 0);
            Assert.False(Obvitec_Info.IsRestNowing);
            // The countdown restarts at RestInteval 2 × 60 = 120.
            Assert.Equal(120, Obvitec_Info.Timer_index);
            Tick(clock);
            Assert.Equal(3, Obvitec_Db.list_rest.Last().Mode);
        }
        finally
        {
            // Runs even when an assertion fails, so no break is left running for the next test.
            FrmRest.EndRest();
            Obvitec_Info.RestTip_On = false;
        }
    }

    [Fact]
    public void BreakCanBePutOffOnlyAsOftenAsSet()
    {
        RyTimeClock clock = new RyTimeClock();
        try
        {
            for (int delays = 1; delays <= 2; delays++)
            {
                FrmBeforeRestTip warning = WarningAt(clock);
                Ui.Run(() => Ui.Click(f => f == warning, "推迟休息"), () => warning.IsDisposed);
                // Each delay sets the countdown to 360, and DelayRestIndex counts 1, then 2.
                Assert.Equal(60 + 300, Obvitec_Info.Timer_index);
                Assert.Equal(delays, Obvitec_Info.DelayRestIndex);
            }
            FrmBeforeRestTip last = WarningAt(clock);
            // After DelayRestCount 2 delays, the third warning hides its delay button.
            Assert.False(Ui.Get<ryControls.ButtonEx>(last, "BtnDelay").Visible);
            last.Close();
        }
        finally
        {
            Obvitec_Info.RestTip_On = false;
        }
    }

    [Fact]
    public void SavedCountdownComesBackUnlessClosedTooLong()
    {
        // Enabling and then disabling the clock runs its start logic without a tick. A saved
        // countdown of 99 is restored after a 5-minute close, but after an 11-minute close the
        // countdown starts again at 120.
        Obvitec_Db.SetSetting("SaveSchedule", "99");
        Obvitec_Db.SetSetting("CloseTime", DateTime.Now.AddMinutes(-5).ToTimeStamp().ToString());
        RyTimeClock clock = new RyTimeClock();
        clock.Enabled = true;
        clock.Enabled = false;
        Assert.Equal(99, Obvitec_Info.Timer_index);
        Obvitec_Db.SetSetting("CloseTime", DateTime.Now.AddMinutes(-11).ToTimeStamp().ToString());
        clock = new RyTimeClock();
        clock.Enabled = true;
        clock.Enabled = false;
        Assert.Equal(120, Obvitec_Info.Timer_index);
        Obvitec_Info.RestTip_On = false;
    }
}
