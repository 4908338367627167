/*
 * Provides the static data layer and reminder-scheduling logic for the app: SQLite connection
 * strings and a provider factory, key/value settings, table creation, inserting tips and to-do log
 * entries, and computing when a reminder next fires. Most database methods follow the same
 * pattern. They create a provider with CreateDataProvider, act only when ConnDb returns 1, then
 * call Free whether or not the connection succeeded. GetNextTipTime reads a Dingshi row
 * (StartTime, Interval, modtype, SetXML, RunTime) and branches on modtype, handing the weekly and
 * monthly rules to GetNextWeekDay and GetWeekIndexTime. GetNextTipTime2 wraps it, feeding each
 * candidate back in until CanTip accepts it against the row's ExceptXML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using quadaDex;
using quadaDexDb;

namespace TimeClock
{
    /// <summary>
    /// All members are static, so the connection strings, dataType and list_rest are shared by
    /// every caller in the process.
    /// </summary>
    public class Obvitec_Db
    {
        /// <summary>
        /// Passed as-is to ConnDb for the main database, which holds the tables built by
        /// CreateTable; SetSetting, GetSetting, AddTip and the three-argument AddTodo_Log all open
        /// it.
        /// </summary>
        public static String SQLConnStr = "<app>\\UserDb\\TimeTip.dat|";

        /// <summary>
        /// Connection string for the separate WorkInfo database, used by the parameterless
        /// CreateTable to build the WorkInfo table and that file's own Setting table.
        /// </summary>
        public static String WorkInfo_ConnStr = "<app>\\UserDb\\WorkInfo.dat|";

        /// <summary>
        /// Connection string for the Holidays database, used by the parameterless CreateTable
        /// through CreateHolidaysTable.
        /// </summary>
        public static String Holidays_ConnStr = "<app>\\SysDb\\Holidays.dat|";

        /// <summary>
        /// A single shared mutable list; being static, every user of the class sees the same
        /// instance.
        /// </summary>
        public static List<RestInfo> list_rest = new List<RestInfo>();

        /// <summary>
        /// Provider kind used by every method that does not take one as a parameter;
        /// CreateDataProvider builds a provider only for SQLite.
        /// </summary>
        public static DataProvider.DataProviderType dataType = DataProvider.DataProviderType.SQLite;
        /// <summary>
        /// Loads an embedded PNG whose manifest name is TimeClock.images.group. followed by path
        /// and .png, so path is a dotted resource base name, not a file path. An unknown name
        /// yields a null stream and the Bitmap constructor then throws; the stream is left open
        /// because a Bitmap built from a stream reads from it for its lifetime.
        /// </summary>
        public static Bitmap GetGroupImg(String path)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream s = assembly.GetManifestResourceStream("TimeClock.images.group." + path + ".png");
            Bitmap bitmap = new Bitmap(s);

            return bitmap;
        }
        /// <summary>
        /// Same as GetGroupImg but looks in the images.skin resource folder.
        /// </summary>
        public static Bitmap GetSkinImg(String path)
        {
            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            System.IO.Stream s = assembly.GetManifestResourceStream("TimeClock.images.skin." + path + ".png");
            Bitmap bitmap = new Bitmap(s);

            return bitmap;
        }



        //Db

        public static IDbInterface CreateDataProvider(DataProvider.DataProviderType dataProviderType)
        {
            // Only SQLite is handled; any other type falls through to return null, and the callers
            // in this class then call ConnDb on it directly, which throws a
            // NullReferenceException.
            switch (dataProviderType)
            {
                case DataProvider.DataProviderType.SQLite:
                    {
                        return new SQLiteDataProvider();
                    }
            }
            return null;
        }

        /// <summary>
        /// Upserts one row of the Setting table keyed by sName; if ConnDb does not return 1,
        /// nothing is written and no error is raised.
        /// </summary>
        public static void SetSetting(String name, String value)
        {
            IDbInterface myDb = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (myDb.ConnDb(SQLConnStr) == 1)
            {
                RyQuickSQL qs = new RyQuickSQL("Setting");
                qs.AddField("sName", name);
                qs.AddField("sValue", value);

                // qs supplies both the SET values and the @sName parameter; a zero affected-row
                // count means no row had that name yet, so the INSERT creates it, while existing
                // duplicates of the name are all updated together.
                if (myDb.ExecuteNonQuery(qs.GetUpdateSQL() + " where sName=@sName", qs) == 0)
                {
                    myDb.ExecuteNonQuery(qs.GetInsertSQL(), qs);
                }
            }
            // Free runs even when ConnDb failed, so the provider is released either way.
            myDb.Free();
        }
        /// <summary>
        /// Returns def_value when the connection fails or no row matches; otherwise the sValue of
        /// the first row read, turned into a string with ToString, so a database null becomes an
        /// empty string.
        /// </summary>
        public static String GetSetting(String name, String def_value)
        {
            // myDp is only used for its HaveData check on the returned DataSet.
            DataProvider myDp = new DataProvider();

            IDbInterface myDb = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            String value = def_value;
            if (myDb.ConnDb(SQLConnStr) == 1)
            {
                RyQuickSQL qs = new RyQuickSQL("Setting");
                qs.AddField("sName", name);

                DataSet myds = myDb.ReadData("select * from Setting where sName=@sName", qs);
                if (myDp.HaveData(myds))
                {
                    // If several rows share the name, only the first one returned is used.
                    DataRow reader = myds.Tables[0].Rows[0];
                    value = reader["sValue"].ToString();
                }
            }
            myDb.Free();
            return value;
        }



        /// <summary>
        /// Convenience overload that evaluates the schedule against the current clock.
        /// </summary>
        public static DateTime GetNextTipTime(DataRow reader)
        {
            return GetNextTipTime(reader, DateTime.Now);
        }
        /// <summary>
        /// Carries the row's Interval and the reference time into GetNextWeekDay by ref, so the
        /// helper can wrap to a later cycle and build its fallback from the same now the caller
        /// uses.
        /// </summary>
        struct TipCalcState
        {
            public int interval;
            public DateTime dt_Now;
        };
        //计算下一个提醒时间
        static DateTime GetNextWeekDay(DateTime dt_info, ref TipCalcState state, ref WeekSetting weekSet)
        {
            int week = RyDate.GetWeek_index(dt_info);
            int index = weekSet.week_str.IndexOf("1", week - 1);
            if (index >= 0)
            {
                return dt_info.AddDays(index - week + 1); ;
            }
            else
            {
                index = weekSet.week_str.IndexOf("1");
                if (index >= 0)
                {
                    return dt_info.AddDays(index - week + 1).AddDays(7 * state.interval);
                }
                else
                {
                    // A mask with no 1 at all gives a time 100 days before the reference now.
                    return state.dt_Now.AddDays(-100);

                }
            }
        }
        /// <summary>
        /// Holds the week mask read from SetXML so it can be passed by ref alongside TipCalcState.
        /// </summary>
        struct WeekSetting
        {
            public String week_str;
        };
        /// <summary>
        /// Returns weekday week (callers pass 1 to 7, in the indexing of RyDate.GetWeek_index) of
        /// the weekindex-th week of month_start's month, or of its last week when weekindex is not
        /// positive, at month_start's hour and minute. month_start must be the first day of the
        /// month, since all offsets count from it. OK reports whether the date is usable.
        /// </summary>
        static DateTime GetWeekIndexTime(DateTime month_start, Boolean weektype, int weekindex, int week, out Boolean OK)
        {
            OK = false;
            DateTime sdate;
            int month_week = RyDate.GetWeek_index(month_start);

            // weektype false counts occurrences of the weekday itself inside the month (for
            // example its second occurrence), so the result is checked to still lie in the month.
            if (weektype == false)
            {
                if (weekindex > 0)
                {
                    // The first occurrence is week - month_week days in when that weekday has not
                    // passed on day one, else a week later: with month_week 5 and week 2,
                    // weekindex 1 gives 7 + 2 - 5 = 4 days after month_start.
                    if (month_week <= week)
                        sdate = month_start.AddDays((weekindex - 1) * 7 + week - month_week);
                    else
                        sdate = month_start.AddDays(weekindex * 7 + week - month_week);
                }
                else
                {
                    // For the last occurrence, step back from the month's last day: if that day
                    // has index 6 and week is 4, go back 2 days; if it has index 2 and week is 4,
                    // 4 - 2 - 7 = -5, so go back 5 days.
                    var last_date = month_start.AddMonths(1).AddDays(-1);
                    int last_week = RyDate.GetWeek_index(last_date);
                    if (last_week >= week)
                        sdate = last_date.AddDays(week - last_week);
                    else
                        sdate = last_date.AddDays(week - last_week - 7);

                }
                // OK stays false when the counted occurrence runs past the month's end.
                if (RyDate.InSameMonth(sdate, month_start))
                    OK = true;

            }
            else
            {
                // weektype true counts calendar weeks instead: the weekindex-th week touching the
                // month, counted from the start of the week containing the first, so the result
                // may fall in the previous month; OK is always true in this branch.
                if (weekindex > 0)
                {
                    var weekfirst = RyDate.GetWeekInfo(month_start).startDate;
                    sdate = weekfirst.AddDays(week - 1 + (weekindex - 1) * 7);

                }
                else
                {
                    // The last calendar week is the one containing the month's last day, so its
                    // weekday may fall in the next month.
                    var last_date = month_start.AddMonths(1);

                    var weekfirst = RyDate.GetWeekInfo(last_date.AddDays(-1)).startDate;
                    sdate = weekfirst.AddDays(week - 1);
                }
                OK = true;

            }
            // Only month_start's hour and minute survive; seconds are dropped.
            return sdate.Date.AddHours(month_start.Hour).AddMinutes(month_start.Minute);

        }
        /// <summary>
        /// Computes a reminder row's next firing time relative to dt_Now, choosing the rule by
        /// modtype. The periodic cases share one pattern. lapse counts whole units from StartTime
        /// to now, lapse - lapse % interval snaps it down to the start of the current cycle, and
        /// the result moves one interval on when it is not after now. A negative lapse means the
        /// schedule has not begun, so StartTime is returned or lapse is clamped to zero. In the
        /// cases using %, an Interval of 0 throws DivideByZeroException.
        /// </summary>
        public static DateTime GetNextTipTime(DataRow reader, DateTime dt_Now)
        {

            TipCalcState state = new TipCalcState();
            state.dt_Now = dt_Now;

            DateTime start_time = VarExtension.ToDateTime(reader["StartTime"]);
            DateTime dt_next = state.dt_Now;
            state.interval = VarExtension.ToInt(reader["Interval"]);
            int lapse = 0;

            WeekSetting weekSet = new WeekSetting();

            // modtype holds a TipType constant; an unknown value falls through to return
            // StartTime.
            switch (VarExtension.ToInt(reader["modtype"]))
            {

                case TipType.tip_winstart://熄屏检查
                    // Ignores StartTime and dt_Now: fires interval minutes after
                    // Obvitec_Info.soft_startTime, moved to the next whole minute, so 08:30:20
                    // with interval 10 gives 08:40:20, then 08:41:00.
                    dt_next = Obvitec_Info.soft_startTime.AddMinutes(state.interval);
                    dt_next = dt_next.Date.AddHours(dt_next.Hour).AddMinutes(dt_next.Minute + 1);
                    return dt_next;
                case TipType.tip_minute://分钟循环

                    // Example: StartTime 09:00, interval 15, now exactly 09:40 gives lapse 40 and
                    // cycle start 40 - 40 % 15 = 30, so 09:30; that is not after now, so 09:45 is
                    // returned.
                    lapse = state.dt_Now.Subtract(start_time).TotalMinutes.ToInt();
                    if (lapse < 0)
                    {
                        return start_time;
                    }


                    dt_next = start_time.AddMinutes(lapse - (lapse % state.interval));
                    // A snapped boundary still after now is already the next firing and is
                    // returned as is.
                    if (dt_next <= state.dt_Now)
                    {
                        return dt_next.AddMinutes(state.interval);
                    }



                    return dt_next;
                case TipType.tip_hour: //小时循环
                    // Same arithmetic as the minute case but in hours, keeping StartTime's minutes
                    // and seconds.
                    lapse = state.dt_Now.Subtract(start_time).TotalHours.ToInt();
                    if (lapse < 0)
                    {
                        return start_time;
                    }
                    dt_next = start_time.AddHours(lapse - (lapse % state.interval));
                    if (dt_next <= state.dt_Now)
                    {
                        return dt_next.AddHours(state.interval);
                    }


                    return dt_next;
                case TipType.tip_day://天天
                    // Days are counted between calendar dates, so the time of day cannot change
                    // the count: StartTime Monday 08:00, interval 2, now Wednesday 10:00 gives
                    // lapse 2; Wednesday 08:00 has passed, so Friday 08:00 is returned.
                    lapse = state.dt_Now.Date.Subtract(start_time.Date).TotalDays.ToInt();
                    if (lapse < 0)
                    {
                        return start_time;
                    }
                    dt_next = start_time.AddDays((lapse - (lapse % state.interval)));
                    if (dt_next <= state.dt_Now)
                    {
                        return dt_next.AddDays(state.interval);
                    }

                    return dt_next;

                case TipType.tip_week://被XML选择
                    var s = new Storage(reader["SetXML"].ToString());
                    s.SelectNodeBySet();
                    // SetXML's week attribute is the seven-character enabled-day mask used by
                    // GetNextWeekDay; any other length returns a time 100 days in the past.
                    weekSet.week_str = s.GetAttrValue("week");
                    if (weekSet.week_str.Length != 7)
                    {
                        return state.dt_Now.AddDays(-100);
                    }
                    // Weeks elapsed since StartTime, clamped so a future StartTime is measured
                    // from its own week.
                    lapse = RyDate.GetWeekCount(start_time, state.dt_Now);
                    if (lapse < 0)
                        lapse = 0;

                    // First day of the current active week: the start of StartTime's week plus
                    // whole multiples of interval weeks.
                    dt_next = RyDate.GetWeekInfo(start_time).startDate.AddDays((lapse - (lapse % state.interval)) * 7);

                    // Now is inside an active week, so the search starts today. If today is
                    // enabled but StartTime's time of day has already come, it starts tomorrow
                    // instead. A search that runs off the week wraps to the next active week
                    // inside GetNextWeekDay.
                    if (RyDate.InSameWeek(state.dt_Now, dt_next))
                    {
                        DateTime dt_info = GetNextWeekDay(state.dt_Now, ref state, ref weekSet);
                        if (RyDate.InSameDay(dt_info, state.dt_Now))
                        {
                            if (start_time.TimeOfDay <= state.dt_Now.TimeOfDay)
                            {
                                dt_info = GetNextWeekDay(state.dt_Now.AddDays(1), ref state, ref weekSet);
                            }
                        }
                        return dt_info.Date.AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                    }
                    else
                    {
                        // Now lies in a week the cycle skips; if the snapped active week is behind
                        // the current one, move to the next active week.
                        if (dt_next < RyDate.GetWeekInfo(state.dt_Now).startDate)
                        {
                            dt_next = dt_next.AddDays(7 * state.interval);
                        }

                        // This initial value is always overwritten by one of the two branches
                        // below.
                        var dt_day = DateTime.Now.AddDays(-100);
                        // A StartTime still in the future is searched from its own day so no
                        // firing lands before it; otherwise the search covers the active week from
                        // its first day.
                        if (start_time > state.dt_Now)
                        {
                            dt_day = GetNextWeekDay(start_time, ref state, ref weekSet);
                        }
                        else
                        {
                            dt_day = GetNextWeekDay(dt_next, ref state, ref weekSet);
                        }

                        return dt_day.Date.AddHours(start_time.Hour).AddMinutes(start_time.Minute);

                    }
                case TipType.tip_month//月子类（按日，周）
                    :
                    var sm = new Storage(reader["SetXML"].ToString());
                    sm.SelectNodeBySet();

                    // month_mode 0 means a day of the month; any other value selects a weekday
                    // within the month.
                    int month_mode = sm.GetAttrValue("month_mode", 0);

                    lapse = RyDate.GetMonthCount(start_time, state.dt_Now);
                    if (lapse < 0)
                        lapse = 0;

                    // Start of the current active month: StartTime's month advanced by whole
                    // multiples of interval months, at StartTime's hour and minute.
                    dt_next = RyDate.GetMonthStart(start_time).AddMonths(lapse - (lapse % state.interval)).AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                    if (month_mode == 0)
                    {

                        // day is zero-based. With revday false, 0 is the 1st and 14 the 15th; with
                        // revday true it counts back from the month's end, so 0 is the last day
                        // and 1 the day before. AddDays does not stop at the month's end, so a day
                        // beyond its length lands in the next month.
                        int day_m = sm.GetAttrValue("day", 0);
                        Boolean day_mb = sm.GetAttrValue("revday", false);
                        if (day_mb == true) //倒计日
                        {

                            // First of next month minus day + 1 days: day 0 in April gives April
                            // 30.
                            dt_next = dt_next.AddMonths(1).AddDays(-day_m - 1);

                        }
                        else
                        {
                            dt_next = dt_next.AddDays(day_m);
                        }

                        // The candidate has passed, so the same day interval months later is used.
                        // The counted-from-end case is rebuilt from the new month's start so it
                        // follows that month's length; the plain case relies on AddMonths, which
                        // clamps to the last valid day (a 31st becomes the 30th in a 30-day
                        // month).
                        if (dt_next <= state.dt_Now)
                        {
                            if (day_mb == true) //倒计日
                            {
                                var month_start = RyDate.GetMonthStart(dt_next).AddMonths(state.interval).AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                                dt_next = month_start.AddMonths(1).AddDays(-day_m - 1);
                            }
                            else
                            {
                                dt_next = dt_next.AddMonths(state.interval);
                            }
                            return dt_next;
                        }
                        else
                        {
                            // A candidate after now but before StartTime belongs to a cycle that
                            // began before the schedule did, so the next active month's date is
                            // used.
                            if (dt_next < start_time)
                            {
                                dt_next = dt_next.AddMonths(state.interval);
                            }


                            return dt_next;
                        }


                    }
                    else
                    {



                        // week_m is the weekday (1 to 7, default 1) and weekindex_m the occurrence
                        // (1 to 4, or -1 for the last); out-of-range values fall back to 1.
                        int week_index_m = sm.GetAttrValue("week_m", 1);
                        if (!(VarExtension.IsInRange(week_index_m, 1, 7)))
                        {
                            week_index_m = 1;
                        }
                        int weekindex_m = sm.GetAttrValue("weekindex_m", 1);
                        if (!(VarExtension.IsInRange(weekindex_m, 1, 4)) && weekindex_m != -1)
                        {
                            weekindex_m = 1;
                        }

                        // weektype_m switches from counting occurrences to counting calendar
                        // weeks, as described at GetWeekIndexTime.
                        Boolean weektype_m = sm.GetAttrValue("weektype_m", false);



                        var month_start = RyDate.GetMonthStart(dt_next).AddHours(start_time.Hour).AddMinutes(start_time.Minute);


                        dt_next = GetWeekIndexTime(month_start, weektype_m, weekindex_m, week_index_m, out Boolean OK);
                        // When this month's date exists but has passed, or precedes StartTime, the
                        // same weekday rule is applied interval months later.
                        if (OK)
                        {
                            if (dt_next <= state.dt_Now)
                            {
                                dt_next = GetWeekIndexTime(month_start.AddMonths(state.interval), weektype_m, weekindex_m, week_index_m, out Boolean OK2);
                            }
                            else
                            {
                                if (dt_next < start_time)
                                {
                                    dt_next = GetWeekIndexTime(month_start.AddMonths(state.interval), weektype_m, weekindex_m, week_index_m, out Boolean OK2);

                                }
                                return dt_next;

                            }
                        }
                        else
                        {
                            // When this month has no valid date, the next active month is tried
                            // once.
                            dt_next = GetWeekIndexTime(month_start.AddMonths(state.interval), weektype_m, weekindex_m, week_index_m, out OK);
                        }

                        return dt_next;
                    }
                case TipType.tip_year://年（按日，阳历，阴历）
                    var x = new Storage(reader["SetXML"].ToString());
                    x.SelectNodeBySet();
                    // IsLunar 0 selects solar dates. Month and day are zero-based offsets: Month 0
                    // is the first month, and day 0 is the first day or, with revday, the last.
                    int isLunar = x.GetAttrValue("IsLunar", 0);
                    int month = x.GetAttrValue("Month", 0);
                    int day = x.GetAttrValue("day", 0);
                    Boolean revday = x.GetAttrValue("revday", false);

                    if (isLunar == 0)
                    {



                        // Years are counted by calendar year alone, so lapse ignores how far into
                        // each year the two dates are.
                        lapse = state.dt_Now.Year - start_time.Year;
                        if (lapse < 0)
                            lapse = 0;

                        var cycle_start = RyDate.GetMonthStart(start_time).AddYears(lapse - (lapse % state.interval)).AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                        // Moves from cycle_start's month to month Month + 1 of the same year: from
                        // May (5) with Month 2, AddMonths(-5 + 1 + 2) lands on March.
                        dt_next = cycle_start.AddMonths(-cycle_start.Month + 1 + month);

                        int k = 0;
                        // Skips years whose target month is too short for day. The test day < last
                        // day number lets day reach at most month length - 1, the last day counted
                        // from zero. After more than four such skips, a fixed far-future date is
                        // returned.
                        while (true)
                        {
                            k = k + 1;
                            if (day < (dt_next.AddMonths(1).AddDays(-1).Day))
                            {
                                if (revday)
                                {
                                    dt_next = dt_next.AddMonths(1).AddDays(-day - 1);
                                }
                                else
                                {
                                    dt_next = dt_next.AddDays(day);
                                }
                                // dt_Now here is the same value as state.dt_Now; a passed date
                                // moves interval years on and the loop ends, so only this path
                                // reaches the checks after the loop.
                                if (dt_next < dt_Now)
                                {
                                    if (revday) //倒计日
                                    {
                                        var month_start = RyDate.GetMonthStart(dt_next).AddYears(state.interval).AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                                        dt_next = month_start.AddMonths(1).AddDays(-day - 1);
                                    }
                                    else
                                    {
                                        dt_next = dt_next.AddYears(state.interval);
                                    }

                                }
                                else
                                {
                                    return dt_next;
                                }
                                break;
                            }
                            else
                            {
                                if (k > 4)
                                {
                                    return VarExtension.ToDateTime("2100-1-1");
                                }
                                else
                                {
                                    if (revday) //倒计日
                                    {
                                        var month_start = RyDate.GetMonthStart(dt_next).AddYears(state.interval).AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                                        dt_next = month_start.AddMonths(1).AddDays(-day - 1);
                                    }
                                    else
                                    {
                                        dt_next = dt_next.AddYears(state.interval);
                                    }
                                }
                            }
                        }
                        // A date still not after now moves another interval years, and one before
                        // StartTime moves one interval on, mirroring the monthly rules.
                        if (dt_next <= state.dt_Now)
                        {
                            if (revday) //倒计日
                            {
                                var month_start = RyDate.GetMonthStart(dt_next).AddYears(state.interval).AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                                dt_next = month_start.AddMonths(1).AddDays(-day - 1);
                            }
                            else
                            {
                                dt_next = dt_next.AddYears(state.interval);

                            }
                            return dt_next;
                        }
                        else
                        {
                            if (dt_next < start_time)
                            {
                                if (revday) //倒计日
                                {
                                    var month_start = RyDate.GetMonthStart(dt_next).AddYears(state.interval).AddHours(start_time.Hour).AddMinutes(start_time.Minute);
                                    dt_next = month_start.AddMonths(1).AddDays(-day - 1);
                                }
                                else
                                {
                                    dt_next = dt_next.AddYears(state.interval);

                                }
                            }

                            return dt_next;

                        }
                    }
                    else
                    {
                        //阴历
                        int syear = 0, smonth = 0, sday = 0, year = 0, ymonth = 0, yday = 0;
                        bool IsLeapMonth = false, IsLeapMonth2 = false;
                        // StartTime and now are both converted to lunar year, month and day.
                        ChinaDate.GetLunarFromDay(start_time.Year, start_time.Month, start_time.Day, out syear, out smonth, out sday, out IsLeapMonth);
                        ChinaDate.GetLunarFromDay(state.dt_Now.Year, state.dt_Now.Month, state.dt_Now.Day, out year, out ymonth, out yday, out IsLeapMonth2);
                        // lapse is the difference in lunar years.
                        lapse = year - syear;
                        if (lapse < 0)
                            lapse = 0;

                        // stime's year and month hold StartTime's lunar year and month, so the
                        // same cycle arithmetic as the solar branch can run; dt_next's Year and
                        // Month are then passed to ChinaDate as lunar values.
                        DateTime stime = new DateTime(syear, smonth, 1, start_time.Hour, start_time.Minute, 0);

                        var cycle_start = RyDate.GetMonthStart(stime).AddYears(lapse - (lapse % state.interval)).AddHours(stime.Hour).AddMinutes(stime.Minute);

                        dt_next = cycle_start.AddMonths(-cycle_start.Month + 1 + month);


                        //可能 大小月在每年临近一天
                        int jsq = 0;
                        while (true)
                        {
                            jsq++;
                            // Length of the non-leap lunar month in the candidate lunar year; a
                            // day that does not fit skips interval years, with the same limit of
                            // more than four skips.
                            int maxday = ChinaDate.GetLunarMonthDays(dt_next.Year, dt_next.Month, false);
                            if (day < maxday)
                            {

                                bool OK = false;
                                int oyear, omonth, oday;

                                // The zero-based day becomes a one-based lunar day: revday counts
                                // back from maxday (day 0 gives maxday), otherwise day + 1;
                                // GetDayFromLunar converts it to a solar year, month and day.
                                if (revday) //倒计日
                                    OK = ChinaDate.GetDayFromLunar(dt_next.Year, dt_next.Month, (maxday - day), false, out oyear, out omonth, out oday);
                                else
                                    OK = ChinaDate.GetDayFromLunar(dt_next.Year, dt_next.Month, day + 1, false, out oyear, out omonth, out oday);



                                if (OK)
                                {
                                    // The solar date takes the time of day carried in dt_next,
                                    // which is StartTime's hour and minute.
                                    DateTime oxday = new DateTime(oyear, omonth, oday, dt_next.Hour, dt_next.Minute, dt_next.Second);
                                    // A passed date advances interval lunar years and loops again;
                                    // the skip counter only ends the loop in the too-short branch.
                                    if (oxday < state.dt_Now)
                                    {
                                        if (revday)
                                        {
                                            var month_start = RyDate.GetMonthStart(dt_next).AddYears(state.interval).AddHours(stime.Hour).AddMinutes(stime.Minute);

                                            dt_next = month_start.AddMonths(1).AddDays(-day - 1);
                                        }
                                        else
                                        {
                                            dt_next = dt_next.AddYears(state.interval);
                                        }

                                    }
                                    else
                                    {
                                        return oxday;
                                    }
                                }
                                else
                                {
                                    // A failed lunar-to-solar conversion returns the same
                                    // far-future date.
                                    return new DateTime(2100, 1, 1);
                                }

                            }
                            else
                            {
                                if (jsq > 4)
                                    return new DateTime(2100, 1, 1);

                                if (revday) //倒计日
                                {
                                    var month_start = RyDate.GetMonthStart(dt_next).AddYears(state.interval).AddHours(stime.Hour).AddMinutes(stime.Minute);

                                    dt_next = month_start.AddMonths(1).AddDays(-day - 1);
                                }
                                else
                                {
                                    dt_next = dt_next.AddYears(state.interval);
                                }
                            }


                        }
                    }
                case TipType.tip_thetime:
                    // A one-off tip fires at its stored RunTime regardless of dt_Now, so the
                    // result may already be past.
                    return VarExtension.ToDateTime(reader["RunTime"]);
            }
            return start_time;
        }

        /// <summary>
        /// Applies the row's exception rules to GetNextTipTime. Each rejected candidate is passed
        /// back in as the reference time, which yields the occurrence after it. At most eight
        /// candidates are checked; if all are rejected, the ninth is returned without a further
        /// check. For a one-off row, each recomputation returns the same RunTime.
        /// </summary>
        public static DateTime GetNextTipTime2(DataRow reader, DateTime dt_now)
        {
            DateTime dt_next = GetNextTipTime(reader, dt_now);
            String ExceptXML = reader["ExceptXML"].ToString();
            if (ExceptXML == "")
                return dt_next;

            // TempTip 1 makes CanTip ignore the exceptions, so such rows accept the first
            // candidate.
            int isTemp = VarExtension.ToInt(reader["TempTip"]);
            int jsq = 0;
            while (true)
            {
                if (jsq > 7)
                    break;
                jsq++;

                if (!CanTip(dt_next, isTemp, reader["ExceptXML"].ToString()))
                {
                    dt_next = GetNextTipTime(reader, dt_next);
                }
                else
                    break;
            }
            return dt_next;

        }

        /// <summary>
        /// Decides whether a firing at dt_now is allowed. With ExceptionType 0, the entries are
        /// blocked periods, allowed unless one matches; with ExceptionType 1, they are the only
        /// allowed periods, blocked unless one matches. Entries are numbered from 1 in attributes
        /// such as ExType1, ExStart1 and ExEnd1. An empty ExceptXML or isTemp 1 returns true.
        /// </summary>
        public static Boolean CanTip(DateTime dt_now, int isTemp, String ExceptXML)
        {
            Boolean OK = true;

            if (ExceptXML != "" && isTemp != 1)
            {

                Storage s = new Storage(ExceptXML);
                s.SelectNodeBySet();
                int ExceptionType = s.GetAttrValue("ExceptionType", 0);
                int ExceptionCount = s.GetAttrValue("ExceptionCount", 0);
                // The starting value is the answer when no entry matches.
                OK = ExceptionType == 0;
                for (int k = 0; k < ExceptionCount; k++)
                {
                    // ExType 0 is a daily time window, 2 a weekday range, and any other value
                    // (default 1) an absolute date-time range.
                    int n = s.GetAttrValue("ExType" + (k + 1), 1);


                    DateTime start = s.GetAttrValue("ExStart" + (k + 1), DateTime.Now);
                    // One minute is added to the end so the whole end minute counts: an end of
                    // 17:30 matches up to and including 17:31:00.
                    DateTime end = s.GetAttrValue("ExEnd" + (k + 1), DateTime.Now).AddMinutes(1);
                    if (n == 0)
                    {
                        if (start.TimeOfDay <= end.TimeOfDay)
                        {
                            if (dt_now.TimeOfDay >= start.TimeOfDay && dt_now.TimeOfDay <= end.TimeOfDay)
                            {

                                OK = (ExceptionType == 1);
                            }
                        }
                        else
                        {
                            // A start later than the end means the window wraps past midnight:
                            // 22:00 to 06:00 matches 23:00 and 05:00 but not 12:00.
                            if (dt_now.TimeOfDay >= start.TimeOfDay || dt_now.TimeOfDay <= end.TimeOfDay)
                            {

                                OK = (ExceptionType == 1);
                            }
                        }
                    }
                    else if (n == 2)
                    {
                        int week = RyDate.GetWeek_index(dt_now);
                        int weekstart = s.GetAttrValue("ExStartWeek" + (k + 1), 1);
                        int weekEnd = s.GetAttrValue("ExEndWeek" + (k + 1), 1);
                        if (weekstart <= weekEnd)
                        {


                            if (!(week < weekstart || week > weekEnd))
                            {

                                OK = (ExceptionType == 1);
                            }
                        }
                        else
                        {
                            // A reversed weekday range wraps around the week: start 6, end 2
                            // matches 6, 7, 1 and 2.
                            if (!(weekstart > week && week > weekEnd))
                            {

                                OK = (ExceptionType == 1);
                            }
                        }

                    }
                    else
                    {
                        if (start <= dt_now && dt_now <= end)
                        {
                            OK = (ExceptionType == 1);
                        }

                    }

                    // Stop once an entry has flipped the result; later matches could only set the
                    // same value again.
                    if (OK == (ExceptionType == 1))
                    {
                        break;
                    }




                }
            }

            return OK;

        }




        // CreateTable

        public static void CreateTable(DataProvider.DataProviderType dataType, String ConnStr)
        {
            // Builds the main database's tables through CreateDb, each described by a RyQuickSQL
            // field list. The Dingshi columns include those GetNextTipTime and GetNextTipTime2
            // read and those AddTip fills.
            IDbInterface myDb = Obvitec_Db.CreateDataProvider(dataType);
            if (myDb.ConnDb(ConnStr) == 1)
            {

                RyQuickSQL qs = new RyQuickSQL("Dingshi");
                qs.AddField("MsgText", "");
                qs.AddField("MsgTitle", "");

                qs.AddField("modtype", 1);
                qs.AddField("Interval", 1);
                qs.AddField("RunTime", DateTime.Now);
                qs.AddField("RunTimeStr", "");
                qs.AddField("Enabled", 1);
                qs.AddField("GroupKey", "");
                qs.AddField("NoShow", 0);
                qs.AddField("Clac_TipTime", 0);
                qs.AddField("Clac_Time", DateTime.Now);
                qs.AddField("NextTipTime", DateTime.Now);
                qs.AddField("NextTipAddMinute", 0);
                qs.AddField("EarlierMinute", 0);
                qs.AddField("EarlierTipTime", DateTime.Now);
                qs.AddField("TempTip", 0);
                qs.AddField("TipClose", 0);
                qs.AddField("StartTime", DateTime.Now);
                qs.AddField("ExceptXML", "");
                qs.AddField("CustomShow", "");
                qs.AddField("SetXML", "");
                qs.AddField("addTime", DateTime.Now);
                myDb.CreateDb(qs);
                // The same RyQuickSQL object is reused, with Clear and a new TableName before each
                // further table's fields.
                qs.Clear();
                qs.TableName = "Setting";
                qs.AddField("sName", "");
                qs.AddField("sValue", "");
                myDb.CreateDb(qs);
                qs.Clear();
                qs.TableName = "HourlyChime";
                qs.AddField("TimeStr", "");
                qs.AddField("Path", "");
                myDb.CreateDb(qs);
                qs.Clear();
                qs.TableName = "ToDo";
                qs.AddField("name", "");
                qs.AddField("Sorts", 0);
                qs.AddField("des", "");
                qs.AddField("des_rtf", "");
                // startTime and endTime are declared with long values, unlike the DateTime columns
                // elsewhere.
                qs.AddField("startTime", 0L);
                qs.AddField("endTime", 0L);
                qs.AddField("state", 0);
                qs.AddField("editTime", DateTime.Now);
                qs.AddField("addTime", DateTime.Now);
                myDb.CreateDb(qs);
                qs.Clear();
                qs.TableName = "ToDo_logs";
                qs.AddField("log_text", "");
                qs.AddField("log_type", "");
                qs.AddField("todo_id", 0);
                qs.AddField("addTime", DateTime.Now);
                myDb.CreateDb(qs);

                qs.Clear();
                qs.TableName = "Sticky";
                qs.AddField("Name", "");
                qs.AddField("Title", "");
                qs.AddField("RichContent", "");
                qs.AddField("Content", "");
                qs.AddField("DeskShow", 1);
                qs.AddField("Setting", "");
                qs.AddField("editTime", DateTime.Now);
                qs.AddField("addTime", DateTime.Now);
                myDb.CreateDb(qs);


            }
            myDb.Free();
        }


        /// <summary>
        /// Opens its own connection to the main database for one log insert; nothing is written if
        /// ConnDb fails.
        /// </summary>
        public static void AddTodo_Log(int todo_id, String log_type, String log_text)
        {

            IDbInterface myDb = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (myDb.ConnDb(SQLConnStr) == 1)
            {
                AddTodo_Log(myDb, todo_id, log_type, log_text);
            }
            myDb.Free();
        }
        public static void AddTodo_Log(IDbInterface db, int todo_id, String log_type, String log_text)
        {

            RyQuickSQL qs = new RyQuickSQL("ToDo_logs");
            qs.AddField("log_text", log_text);
            qs.AddField("log_type", log_type);
            qs.AddField("todo_id", todo_id);
            qs.AddField("addTime", DateTime.Now);

            db.ExecuteNonQuery(qs.GetInsertSQL(), qs);
        }

        /// <summary>
        /// Creates the Holidays table plus a Setting table inside the database at ConnStr, so that
        /// file has its own settings table.
        /// </summary>
        public static void CreateHolidaysTable(DataProvider.DataProviderType dataType, String ConnStr)
        {
            IDbInterface myDb = Obvitec_Db.CreateDataProvider(dataType);
            if (myDb.ConnDb(ConnStr) == 1)
            {
                RyQuickSQL qs = new RyQuickSQL("Holidays");
                qs.AddField("Name", "");
                qs.AddField("startYear", 0);
                qs.AddField("endYear", 1);
                qs.AddField("sType", 1);
                qs.AddField("Holiday_Time", "");
                qs.AddField("Des", "");
                qs.AddField("Sorts", 0);
                qs.AddField("NoShowRL", 0);
                qs.AddField("addTime", DateTime.Now);
                myDb.CreateDb(qs);
                qs.Clear();

                qs.TableName = "Setting";
                qs.AddField("sName", "");
                qs.AddField("sValue", "");
                myDb.CreateDb(qs);
            }
            myDb.Free();

        }
        /// <summary>
        /// Same pattern for the Logs table and a Setting table; the parameterless CreateTable does
        /// not call it.
        /// </summary>
        public static void CreateLogsTable(DataProvider.DataProviderType dataType, String ConnStr)
        {
            IDbInterface myDb = Obvitec_Db.CreateDataProvider(dataType);
            if (myDb.ConnDb(ConnStr) == 1)
            {
                RyQuickSQL qs = new RyQuickSQL("Logs");
                qs.AddField("LogsText", "");
                qs.AddField("LogsType", 0);
                qs.AddField("TipId", 1);
                qs.AddField("RestTime", 1);
                qs.AddField("addTime", DateTime.Now);
                myDb.CreateDb(qs);
                qs.Clear();

                qs.TableName = "Setting";
                qs.AddField("sName", "");
                qs.AddField("sValue", "");
                myDb.CreateDb(qs);
            }
            myDb.Free();

        }

        /// <summary>
        /// Same pattern for the WorkInfo table and a Setting table.
        /// </summary>
        public static void CreateWorkInfoTable(DataProvider.DataProviderType dataType, String ConnStr)
        {
            IDbInterface myDb = Obvitec_Db.CreateDataProvider(dataType);
            if (myDb.ConnDb(ConnStr) == 1)
            {
                RyQuickSQL qs = new RyQuickSQL("WorkInfo");
                qs.AddField("StartTime", DateTime.Now);
                qs.AddField("EndTime", DateTime.Now);
                qs.AddField("stype", 1);
                qs.AddField("totalSecond", 1);


                myDb.CreateDb(qs);
                qs.Clear();

                qs.TableName = "Setting";
                qs.AddField("sName", "");
                qs.AddField("sValue", "");
                myDb.CreateDb(qs);
            }
            myDb.Free();
        }

        /// <summary>
        /// Inserts an enabled one-off (tip_thetime) reminder into Dingshi at dt with seconds
        /// dropped. RunTime, StartTime and NextTipTime all get that value, so GetNextTipTime
        /// returns it unchanged.
        /// </summary>
        public static void AddTip(String MsgTitle, String MsgText, DateTime dt, int isTemp, String RunTimeStr)
        {
            DateTime dt2 = dt.Date.AddHours(dt.Hour).AddMinutes(dt.Minute);

            // Display text in the yyyy年MM月dd日 HH:mm format; a temporary tip (isTemp 1) stores the
            // caller's RunTimeStr instead.
            String runTime = dt.ToString("yyyy年MM月dd日") + " " + dt.ToString("HH:mm");
            if (isTemp == 1)
            {
                runTime = RunTimeStr;
            }
            RyQuickSQL qs = new RyQuickSQL("Dingshi");
            qs.AddField("MsgTitle", MsgTitle);
            qs.AddField("MsgText", MsgText);
            qs.AddField("modtype", TipType.tip_thetime);
            qs.AddField("Interval", 1);
            qs.AddField("RunTime", dt2);
            qs.AddField("StartTime", dt2);
            qs.AddField("RunTimeStr", runTime);
            qs.AddField("Clac_TipTime", 1);
            qs.AddField("NextTipAddMinute", 0);
            qs.AddField("EarlierMinute", 0);
            qs.AddField("TempTip", isTemp);
            qs.AddField("TipClose", 0);
            qs.AddField("NextTipTime", dt2);
            // SetXML holds an action block with ActionId NoAction and empty File and Pram
            // attributes.
            Storage s = new Storage();
            s.SelectNodeBySet();
            s.SetAttrValue("ActionId", "NoAction");
            s.SetAttrValue("File", "");
            s.SetAttrValue("Pram", "");
            qs.AddField("SetXML", s.XMLText);
            qs.AddField("Enabled", 1);
            qs.AddField("NoShow", 0);
            // The connection is opened only after the row is built, and a failed ConnDb drops the
            // tip without an error.
            IDbInterface myDb = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (myDb.ConnDb(SQLConnStr) == 1)
            {
                myDb.ExecuteNonQuery(qs.GetInsertSQL(), qs);
            }
            myDb.Free();
        }

        /// <summary>
        /// Adds a non-temporary tip with the generated display text.
        /// </summary>
        public static void AddTip(String MsgTitle, String MsgText, DateTime dt)
        {
            AddTip(MsgTitle, MsgText, dt, 0, "");
        }
        /// <summary>
        /// Creates the tables of three databases, main, WorkInfo and Holidays, each through the
        /// static dataType.
        /// </summary>
        public static void CreateTable()
        {
            CreateTable(dataType, SQLConnStr);
            CreateWorkInfoTable(dataType, WorkInfo_ConnStr);
            CreateHolidaysTable(dataType, Holidays_ConnStr);
        }
    }
    /// <summary>
    /// Pairs an id with display text; ToString returns Text, so anything showing the object through
    /// ToString displays that text.
    /// </summary>
    public class StateInfo
    {
        public int id = 0;
        public String Text = "";
        public override string ToString()
        {
            return Text;
        }
    }

}
