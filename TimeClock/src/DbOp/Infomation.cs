/*
 * Plain data holders for the time clock's database layer. ActionInfo carries an action's title,
 * file, parameter and UI flags, and raises OnSelected when Selected is called. DateInfo holds a
 * start/end range with week numbers and a type code. TimeInfo pairs a display title with a minute
 * count. CustomShowInfo describes a birth date, anniversary or countdown and renders its type and
 * date as Chinese text.
 */
using System;

using System.IO;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 动作操作项
    /// </summary>
    public class ActionInfo
    {
        public delegate void FileEventHandler(object sender);
        public event FileEventHandler OnSelected;
        public override string ToString()
        {
            return Title;
        }
        /// <summary>
        /// Raises OnSelected with this object as sender, and does nothing when no handler is
        /// subscribed.
        /// </summary>
        public void Selected()
        {
            if (OnSelected != null)
                OnSelected(this);
        }
        public string Id = "";
        public string Title = "";
        public string File = "";
        public string Pram = "";
        public string File_Title = "文件:";
        public string File_Filter = "";
        public string File_ToolTip = "";
        public bool ShowFileUI = false;
        public bool ShowPramUI = false;
        public bool Cancel = false;
    }

    /// <summary>
    /// 日期信息
    /// </summary>
    public class DateInfo
    {
        public DateTime start;
        public DateTime end;
        public int start_week = 1;
        public int end_week = 1;
        public int iType = 0;
        public string des="";
    }
    /// <summary>
    /// 悬浮窗时间段信息
    /// </summary>
    public class TimeInfo
    {
        public override string ToString()
        {
            return Title;
        }
        public string Title = "";
        public int Minute = 0;
    }
    /// <summary>
    /// 自定义显示信息
    /// </summary>
    public class CustomShowInfo
    {
        /// <summary>
        /// 0：出生  1：纪念日  2：倒计时
        /// </summary>
        public int Type;
        public string TypeStr
        {
            get
            {
                #region
                string str = "";
                // Type values outside 0 to 2 produce "未知" instead of throwing.
                switch (Type)
                {
                    case 0:
                        str = "出生日期";
                        break;
                    case 1:
                        str = "纪念日";
                        break;
                    case 2:
                        str = "倒计时";
                        break;
                    default:
                        str = "未知";
                        break;
                }
                #endregion
                return str;
            }
        }
        public string DateStr
        {
            get
            {
                string str = "";
                // Lunar dates take their month and day wording from ChinaDate, while solar dates
                // print plain numbers. For example, Year 2019, Month 1, Day 1 with IsLunar false
                // gives 阳历2019年1月1日.
                if (IsLunar)
                    str = "农历" + Year.ToString() + "年" + ChinaDate.GetMonth(Month) + ChinaDate.GetDay(Day);
                else
                    str = "阳历" + Year.ToString() + "年" + Month.ToString() + "月" + Day.ToString() + "日";
                return str;
            }
        }
        public string Name = "";
        public bool IsLunar = false;
        /// <summary>
        /// A new instance defaults to solar 2019-1-1 until these fields are set.
        /// </summary>
        public int Year = 2019;
        public int Month = 1;
        public int Day = 1;
    }
}
