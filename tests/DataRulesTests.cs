/*
 * Checks the reminder rules of Obvitec_Db. The constructor calls TestDb.Fresh, and xUnit makes a
 * new instance for each test. Reminders are inserted as Dingshi rows, with settings and exception
 * XML built by Xml and Except, then read back and passed to GetNextTipTime, GetNextTipTime2 and
 * CanTip. The remaining tests cover AddTip, settings and the holiday query. Dates from D default
 * to 2026, so the weekday cases rest on that year's calendar.
 */
using System;
using System.Data;
using System.Linq;
using quadaDex;
using quadaDexDb;
using TimeClock;
using Xunit;

public class DataRulesTests
{
    public DataRulesTests()
    {
        TestDb.Fresh();
    }

    /// <summary>
    /// Takes name/value pairs, so attrs needs an even length. The value's runtime type picks the
    /// typed SetAttrValue overload, and any other value is stored as its text.
    /// </summary>
    static string Xml(params object[] attrs)
    {
        Storage s = new Storage();
        s.SelectNodeBySet();
        for (int i = 0; i < attrs.Length; i += 2)
        {
            switch (attrs[i + 1])
            {
                case int v: s.SetAttrValue((string)attrs[i], v); break;
                case bool v: s.SetAttrValue((string)attrs[i], v); break;
                case DateTime v: s.SetAttrValue((string)attrs[i], v); break;
                default: s.SetAttrValue((string)attrs[i], attrs[i + 1].ToString()); break;
            }
        }
        return s.XMLText;
    }

    /// <summary>A reminder stored in the Dingshi table and read back as the program reads it.</summary>
    static DataRow Tip(int modtype, int interval, DateTime start, string setXml = "", string exceptXml = "", DateTime? runTime = null)
    {
        // RunTime defaults to the start time when none is given.
        int id = TestDb.Insert(Obvitec_Db.SQLConnStr, "Dingshi", "MsgTitle", "t", "modtype", modtype, "Interval", interval,
            "StartTime", start, "RunTime", runTime ?? start, "SetXML", setXml, "ExceptXML", exceptXml, "TempTip", 0);
        return TestDb.Read("select * from Dingshi where id=" + id).Rows[0];
    }

    static DateTime D(int month, int day, int hour = 0, int minute = 0, int year = 2026) => new DateTime(year, month, day, hour, minute, 0);

    [Fact]
    public void NextTimeByMinuteHourDayAndOnce()
    {
        // modtype 0 counts minutes. Every 15 minutes from 8:00, the first slot after 9:07 is 9:15,
        // and before the start the start itself comes next.
        Assert.Equal(D(1, 5, 9, 15), Obvitec_Db.GetNextTipTime(Tip(0, 15, D(1, 5, 8)), D(1, 5, 9, 7)));
        Assert.Equal(D(1, 5, 8), Obvitec_Db.GetNextTipTime(Tip(0, 15, D(1, 5, 8)), D(1, 4, 23)));
        // modtype 1 counts hours (8:30, 10:30, 12:30). modtype 2 counts days (1, 4, 7 January at
        // 7:00). modtype 3 returns its RunTime whatever the start.
        Assert.Equal(D(1, 5, 12, 30), Obvitec_Db.GetNextTipTime(Tip(1, 2, D(1, 5, 8, 30)), D(1, 5, 11)));
        Assert.Equal(D(1, 7, 7), Obvitec_Db.GetNextTipTime(Tip(2, 3, D(1, 1, 7)), D(1, 5, 8)));
        Assert.Equal(D(3, 1, 6, 45), Obvitec_Db.GetNextTipTime(Tip(3, 1, D(1, 1), runTime: D(3, 1, 6, 45)), D(1, 5)));
    }

    [Fact]
    public void NextTimeOnChosenWeekdays()
    {
        string monWedFri = Xml("week", "1010100");
        // The week text flags Monday to Sunday in order. 5 January 2026 is a Monday, so at
        // Wednesday 10:00 the next slot is Friday, and at 8:00 it is that same Wednesday.
        Assert.Equal(D(1, 9, 9), Obvitec_Db.GetNextTipTime(Tip(4, 1, D(1, 5, 9), monWedFri), D(1, 7, 10)));
        Assert.Equal(D(1, 7, 9), Obvitec_Db.GetNextTipTime(Tip(4, 1, D(1, 5, 9), monWedFri), D(1, 7, 8)));
        // Interval 2 counts weeks from the start week, so 12 January is skipped for the 19th.
        Assert.Equal(D(1, 19, 9), Obvitec_Db.GetNextTipTime(Tip(4, 2, D(1, 5, 9), Xml("week", "1000000")), D(1, 6, 8)));
    }

    [Fact]
    public void NextTimeMonthlyByDayAndByWeekday()
    {
        // day is zero-based, so 14 means the 15th. On 20 March that date has passed, which gives
        // 15 April.
        Assert.Equal(D(4, 15, 10), Obvitec_Db.GetNextTipTime(Tip(5, 1, D(1, 1, 10), Xml("month_mode", 0, "day", 14)), D(3, 20)));
        string secondWednesday = Xml("month_mode", 1, "week_m", 3, "weekindex_m", 2, "weektype_m", false);
        // week_m 3 is Wednesday and weekindex_m 2 the second one. February 2026 starts on a
        // Sunday, so its Wednesdays are the 4th and the 11th.
        Assert.Equal(D(2, 11, 9), Obvitec_Db.GetNextTipTime(Tip(5, 1, D(1, 1, 9), secondWednesday), D(2, 1)));
        string lastFriday = Xml("month_mode", 1, "week_m", 5, "weekindex_m", -1, "weektype_m", false);
        // weekindex_m -1 takes the last one: January's last Friday is the 30th. Once 9:00 on that
        // day has passed, the next is 27 February.
        Assert.Equal(D(1, 30, 9), Obvitec_Db.GetNextTipTime(Tip(5, 1, D(1, 1, 9), lastFriday), D(1, 10)));
        Assert.Equal(D(2, 27, 9), Obvitec_Db.GetNextTipTime(Tip(5, 1, D(1, 1, 9), lastFriday), D(1, 30, 10)));
    }

    [Fact]
    public void NextTimeYearlySolarAndLunar()
    {
        // Month and day are zero-based, so 9 and 0 give 1 October. In November 2026 that date has
        // passed, so the answer falls in 2027.
        Assert.Equal(D(10, 1, 8, 0, 2027), Obvitec_Db.GetNextTipTime(Tip(6, 1, D(1, 1, 8, 0, 2020), Xml("IsLunar", 0, "Month", 9, "day", 0)), D(11, 1)));
        // 正月初一 of lunar 2026 is 2026-02-17.
        Assert.Equal(D(2, 17, 9), Obvitec_Db.GetNextTipTime(Tip(6, 1, D(1, 1, 9, 0, 2020), Xml("IsLunar", 1, "Month", 0, "day", 0)), D(1, 10)));
        // Started on 2022-03-31, lunar 2022-2-29, a day that February lacks.
        Assert.Equal(D(2, 17, 9), Obvitec_Db.GetNextTipTime(Tip(6, 1, D(3, 31, 9, 0, 2022), Xml("IsLunar", 1, "Month", 0, "day", 0)), D(1, 10)));
    }

    /// <summary>
    /// Spans come in threes of type, start and end, numbered from 1. For example, Except(0, 2, 6,
    /// 7) gives ExceptionCount 1, ExType1 2, ExStartWeek1 6 and ExEndWeek1 7, because type 2 uses
    /// the Week keys.
    /// </summary>
    static string Except(int exceptionType, params object[] spans)
    {
        object[] attrs = new object[] { "ExceptionType", exceptionType, "ExceptionCount", spans.Length / 3 };
        for (int i = 0; i < spans.Length; i += 3)
        {
            string n = (i / 3 + 1).ToString();
            int type = (int)spans[i];
            if (type == 2) attrs = attrs.Concat(new object[] { "ExType" + n, 2, "ExStartWeek" + n, spans[i + 1], "ExEndWeek" + n, spans[i + 2] }).ToArray();
            else attrs = attrs.Concat(new object[] { "ExType" + n, type, "ExStart" + n, spans[i + 1], "ExEnd" + n, spans[i + 2] }).ToArray();
        }
        return Xml(attrs);
    }

    [Fact]
    public void CanTipForbidsOrAllowsEachKindOfPeriod()
    {
        // ExceptionType 0 forbids the spans. Span type 0 uses only the time of day, so a span
        // dated 1 January applies on 3 March. With 1 as the second argument, the same time is
        // allowed.
        string lunchBreak = Except(0, 0, D(1, 1, 12), D(1, 1, 13));
        Assert.False(Obvitec_Db.CanTip(D(3, 3, 12, 30), 0, lunchBreak));
        Assert.True(Obvitec_Db.CanTip(D(3, 3, 13, 5), 0, lunchBreak));
        Assert.True(Obvitec_Db.CanTip(D(3, 3, 12, 30), 1, lunchBreak));
        // ExceptionType 1 allows only the spans. The 22:00 to 6:00 span wraps midnight, so 23:00
        // and 5:00 pass but noon does not.
        string nightOnly = Except(1, 0, D(1, 1, 22), D(1, 1, 6));
        Assert.True(Obvitec_Db.CanTip(D(3, 3, 23), 0, nightOnly));
        Assert.True(Obvitec_Db.CanTip(D(3, 3, 5), 0, nightOnly));
        Assert.False(Obvitec_Db.CanTip(D(3, 3, 12), 0, nightOnly));
        string holiday = Except(0, 1, D(5, 1, 0), D(5, 5, 23, 59));
        Assert.False(Obvitec_Db.CanTip(D(5, 3, 10), 0, holiday));
        Assert.True(Obvitec_Db.CanTip(D(5, 6, 10), 0, holiday));
        // Weekdays run from 1 for Monday to 7 for Sunday. 10 January 2026 is a Saturday and 9
        // January a Friday.
        string weekend = Except(0, 2, 6, 7);
        Assert.False(Obvitec_Db.CanTip(D(1, 10, 10), 0, weekend));
        Assert.True(Obvitec_Db.CanTip(D(1, 9, 10), 0, weekend));
        string sundayToMonday = Except(1, 2, 7, 1);
        Assert.True(Obvitec_Db.CanTip(D(1, 12, 10), 0, sundayToMonday));
        Assert.False(Obvitec_Db.CanTip(D(1, 13, 10), 0, sundayToMonday));
    }

    [Fact]
    public void NextTime2SkipsTheForbiddenTimes()
    {
        DataRow hourly = Tip(0, 60, D(1, 5, 8), "", Except(0, 0, D(1, 1, 12), D(1, 1, 13)));
        // Hourly from 8:00, the plain next time after 11:30 is 12:00, as the next line shows. Both
        // 12:00 and 13:00 are skipped, the span's end counting as inside, so 14:00 follows.
        Assert.Equal(D(1, 5, 14), Obvitec_Db.GetNextTipTime2(hourly, D(1, 5, 11, 30)));
        Assert.Equal(D(1, 5, 12), Obvitec_Db.GetNextTipTime2(Tip(0, 60, D(1, 5, 8)), D(1, 5, 11, 30)));
    }

    [Fact]
    public void AddTipIsFoundByTheMinuteQuery()
    {
        DateTime due = DateTime.Now.AddMinutes(3);
        Obvitec_Db.AddTip("喝水", "一杯", due, 1, "每天");
        RyQuickSQL q = new RyQuickSQL("Dingshi");
        q.AddParameter("@NextTipTime", due.Date.AddHours(due.Hour).AddMinutes(due.Minute));
        IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
        db.ConnDb(Obvitec_Db.SQLConnStr);
        DataTable found = db.ReadData("select * from Dingshi where (NextTipTime=@NextTipTime or (EarlierTipTime=@NextTipTime and EarlierMinute<>0)) and Enabled=1", q).Tables[0];
        db.Free();
        Assert.Single(found.Rows);
        Assert.Equal("喝水", found.Rows[0]["MsgTitle"]);
        Assert.Equal("每天", found.Rows[0]["RunTimeStr"]);
        Assert.Equal(1, found.Rows[0]["TempTip"].ToInt());
    }

    [Fact]
    public void SettingIsStoredOnceAndReadBack()
    {
        Assert.Equal("none", Obvitec_Db.GetSetting("TipGroup", "none"));
        Obvitec_Db.SetSetting("TipGroup", "a");
        Obvitec_Db.SetSetting("TipGroup", "b");
        Assert.Equal("b", Obvitec_Db.GetSetting("TipGroup", "none"));
        Assert.Single(TestDb.Read("select * from Setting where sName='TipGroup'").Rows);
    }

    [Fact]
    public void HolidayQueryFindsEachKindOfHolidayOnItsDay()
    {
        // Holiday_Time is MMDD. For sType 0, day 00 is the month's last day. For sType 2 the
        // digits are month, week index and weekday, so 0527 is May's second Sunday (10 May 2026)
        // and 0501, with index 0, is its last Monday (25 May).
        object[][] holidays =
        {
            new object[] { "国庆节", 0, "1001", 1949, 2100 },
            new object[] { "一月末", 0, "0100", 1900, 2100 },
            new object[] { "春节", 1, "0101", 1900, 2100 },
            new object[] { "母亲节", 2, "0527", 1900, 2100 },
            new object[] { "五月最后一个周一", 2, "0501", 1900, 2100 },
            new object[] { "将来的节日", 0, "1001", 2030, 2100 },
        };
        foreach (object[] h in holidays)
        {
            TestDb.Insert(Obvitec_Db.Holidays_ConnStr, "Holidays", "Name", h[0], "sType", h[1], "Holiday_Time", h[2], "startYear", h[3], "endYear", h[4], "Sorts", 0);
        }
        Func<DateTime, string> names = day => string.Join(",", TestDb.Read(Obvitec_Db.Holidays_ConnStr, Obvitec_Info.GetHolidaySQL(day)).Rows.Cast<DataRow>().Select(r => r["Name"]));
        Assert.Equal("国庆节", names(D(10, 1)));
        Assert.Equal("一月末", names(D(1, 31)));
        Assert.Equal("春节", names(D(2, 17)));
        Assert.Equal("母亲节", names(D(5, 10)));
        Assert.Equal("五月最后一个周一", names(D(5, 25)));
        Assert.Equal("", names(D(5, 18)));
        Assert.Equal(new[] { "国庆节", "将来的节日" }.OrderBy(n => n, StringComparer.Ordinal), names(D(10, 1, 0, 0, 2031)).Split(',').OrderBy(n => n, StringComparer.Ordinal));
    }
}
