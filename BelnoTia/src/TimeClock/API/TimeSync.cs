/*
 * Sets the local clock from a web server's time. Sync requests a server data page and reads the
 * millisecond count after "serverTime":. ConvertIntDatetime turns that count into local time, and
 * SetDate packs it into a SystemTime for the Windows SetLocalTime call. Every failure is
 * swallowed, which leaves the clock as it was.
 */
using System;
using System.Net;
using DotNet4.Utilities;
using quadaDex;
using System.Runtime.InteropServices;


namespace TimeClock.API
{
    public class TimeSync
    {
        [DllImport("kernel32.dll")]
        private static extern bool SetLocalTime(ref SystemTime time);
        /// <summary>
        /// Field order and the 16-bit size must match the Win32 SYSTEMTIME layout, because the
        /// struct goes by reference straight to SetLocalTime.
        /// </summary>
        public struct SystemTime
        {
            public short year;
            public short month;
            public short dayOfWeek;
            public short day;
            public short hour;
            public short minute;
            public short second;
            public short milliseconds;
        }
        public static bool SetDate(DateTime dt)
        {
            SystemTime updatedTime = new SystemTime();
            updatedTime.year = (short)dt.Year;
            updatedTime.month = (short)dt.Month;
            updatedTime.dayOfWeek = (short)dt.DayOfWeek;
            updatedTime.day = (short)dt.Day;
            updatedTime.hour = (short)dt.Hour;
            updatedTime.minute = (short)dt.Minute;
            updatedTime.second = (short)dt.Second;
            updatedTime.milliseconds = (short)dt.Millisecond;
            // Returns false when Windows refuses the change, for example when the process lacks
            // the right to set the time.
            return SetLocalTime(ref updatedTime);
        }
        /// <summary>
        /// 将Int long 类型转换成DateTime
        /// </summary>
        /// <param name="utc">Int long类型</param>
        /// <returns></returns>
        public static DateTime ConvertIntDatetime(long utc)
        {
            // The 1970 date has no Kind, so ToLocalTime treats it as UTC and shifts it to local
            // time; adding the milliseconds then gives local wall time. Example: 86,400,000 at
            // UTC+8 gives 1970-01-02 08:00.
            return TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1)).AddMilliseconds(utc);
        }

        public static void Sync()
        {
            try
            {
                ////读取服务器的时间
                HttpHelper http = new HttpHelper();
                HttpItem item = new HttpItem()
                {
                    URL = "https://a.jd.com//ajax/queryServerData.html?r=" + Guid.NewGuid().ToString(),
                    Method = "get",
                };
                HttpResult result = http.GetHtml(item);

                if (result.StatusCode == HttpStatusCode.OK)
                {
                    long jdtime;
                    jdtime = VarExtension.ToInt64(VarExtension.GetStr(result.Html, "\"serverTime\":", "}"));
                    // A zero count is taken as no usable time, and the clock is left unchanged.
                    if (jdtime == 0) return;
                    DateTime jdDate = ConvertIntDatetime(jdtime);
                    SetDate(jdDate);
                }
            }
            catch
            { }
        }

    }
}
