using System;
using System.Globalization;

namespace TimeClock
{
    /// <summary>
    /// 农历日期: conversions between solar dates and lunar dates over ChineseLunisolarCalendar. A
    /// lunar month is its number 1 to 12 with a flag for a leap month, not the calendar's month index.
    /// </summary>
    public static class ChinaDate
    {
        static readonly ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();

        /// <summary>The calendar's month index of a lunar month in a lunar year, or 0 when there is none.</summary>
        static int MonthIndex(int year, int month, bool isLeap)
        {
            int leap = calendar.GetLeapMonth(year);
            if (isLeap) return leap == month + 1 ? leap : 0;
            return leap > 0 && month >= leap ? month + 1 : month;
        }

        public static void GetLunarFromDay(int year, int month, int day, out int lYear, out int lMonth, out int lDay, out bool isLeap)
        {
            DateTime dt = new DateTime(year, month, day);
            lYear = calendar.GetYear(dt);
            lMonth = calendar.GetMonth(dt);
            lDay = calendar.GetDayOfMonth(dt);
            int leap = calendar.GetLeapMonth(lYear);
            isLeap = leap > 0 && lMonth == leap;
            if (leap > 0 && lMonth >= leap) lMonth--;
        }

        /// <summary>The solar date of a lunar date; false when that lunar date does not exist.</summary>
        public static bool GetDayFromLunar(int lYear, int lMonth, int lDay, bool isLeap, out int year, out int month, out int day)
        {
            year = month = day = 0;
            try
            {
                int index = MonthIndex(lYear, lMonth, isLeap);
                if (index == 0 || lDay < 1 || lDay > calendar.GetDaysInMonth(lYear, index)) return false;
                DateTime dt = calendar.ToDateTime(lYear, index, lDay, 0, 0, 0, 0);
                year = dt.Year;
                month = dt.Month;
                day = dt.Day;
                return true;
            }
            catch (ArgumentOutOfRangeException)
            {
                return false;
            }
        }

        /// <summary>Days of a lunar month, or 0 when it does not exist.</summary>
        public static int GetLunarMonthDays(int lYear, int lMonth, bool isLeap)
        {
            int index = MonthIndex(lYear, lMonth, isLeap);
            return index == 0 ? 0 : calendar.GetDaysInMonth(lYear, index);
        }

        /// <summary>正月 for 1 up to 十二月 for 12.</summary>
        public static string GetMonth(int month)
        {
            string[] names = { "正", "二", "三", "四", "五", "六", "七", "八", "九", "十", "十一", "十二" };
            return month >= 1 && month <= 12 ? names[month - 1] + "月" : "";
        }

        /// <summary>初一 for 1 up to 三十 for 30.</summary>
        public static string GetDay(int day)
        {
            string[] units = { "十", "一", "二", "三", "四", "五", "六", "七", "八", "九" };
            if (day < 1 || day > 30) return "";
            switch (day)
            {
                case 10: return "初十";
                case 20: return "二十";
                case 30: return "三十";
            }
            return new[] { "初", "十", "廿" }[day / 10] + units[day % 10];
        }
    }
}
