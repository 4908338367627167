/*
 * Stand-in for quadaDex.RyDate, written from its callers in this repo. Weeks start on Monday:
 * GetWeek_index gives 1 for Monday through 7 for Sunday, and GetWeekName(1) is "一".
 */
using System;

namespace quadaDex
{
    public static class RyDate
    {
        public class WeekInfo
        {
            /// <summary>Monday of the week, at midnight.</summary>
            public DateTime startDate;
        }

        public static int GetWeek_index(DateTime dt)
        {
            return dt.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)dt.DayOfWeek;
        }

        public static string GetWeekName(int week)
        {
            return week >= 1 && week <= 7 ? "一二三四五六日".Substring(week - 1, 1) : "";
        }

        public static WeekInfo GetWeekInfo(DateTime dt)
        {
            return new WeekInfo { startDate = dt.Date.AddDays(1 - GetWeek_index(dt)) };
        }

        /// <summary>How many weeks the week of end lies after the week of start.</summary>
        public static int GetWeekCount(DateTime start, DateTime end)
        {
            return (int)Math.Floor((GetWeekInfo(end).startDate - GetWeekInfo(start).startDate).TotalDays / 7);
        }

        public static bool InSameDay(DateTime a, DateTime b)
        {
            return a.Date == b.Date;
        }

        public static bool InSameWeek(DateTime a, DateTime b)
        {
            return GetWeekInfo(a).startDate == GetWeekInfo(b).startDate;
        }

        public static bool InSameMonth(DateTime a, DateTime b)
        {
            return a.Year == b.Year && a.Month == b.Month;
        }

        /// <summary>How many months the month of end lies after the month of start.</summary>
        public static int GetMonthCount(DateTime start, DateTime end)
        {
            return (end.Year - start.Year) * 12 + end.Month - start.Month;
        }

        /// <summary>The first day of the month, at midnight.</summary>
        public static DateTime GetMonthStart(DateTime dt)
        {
            return new DateTime(dt.Year, dt.Month, 1);
        }
    }
}
