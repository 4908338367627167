/*
 * Works FrmHolidayView and the calendar of FrmTimeView through their controls. Add builds the
 * steps that open FrmAddHoliday, fill it and confirm, and Ui.Run plays such step lists. A step
 * returns false while the form it needs is not found yet. Results are read from the table, the
 * lunar label, the holiday list and the Holidays table.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using TimeClock;
using TimeClock.DbOp;
using XPTable.Models;
using Xunit;

public class HolidayTests
{
    public HolidayTests()
    {
        TestDb.Fresh();
    }

    static T F<T>(Form form, string name) => Ui.Get<T>(form, name);

    /// <summary>Steps that fill FrmAddHoliday (opened by the view's button) and press 确定.</summary>
    static Func<bool>[] Add(Func<FrmHolidayView> view, string name, int type, int month, int day, int week = 0, int startYear = 1900)
    {
        // view is passed as a function so the steps can be built before the holiday view exists,
        // as in the calendar test.
        return new Func<bool>[]
        {
            () => Ui.Click(f => f == view(), "添加"),
            () =>
            {
                FrmAddHoliday add = Ui.OpenForm(f => f is FrmAddHoliday) as FrmAddHoliday;
                if (add == null) return false;
                F<TextBox>(add, "txtName").Text = name;
                // The choices are list indexes. Month 9 is October, day 0 the 1st and day 31 the
                // month's last day. In the weekday type, day 1 with week 6 means the second
                // Sunday.
                F<ComboBox>(add, "CbbType").SelectedIndex = type;
                F<ComboBox>(add, "CbbMonth").SelectedIndex = month;
                F<ComboBox>(add, "CbbDay").SelectedIndex = day;
                F<ComboBox>(add, "CbbWeek").SelectedIndex = week;
                F<NumericUpDown>(add, "NumStartYear").Value = startYear;
                return Ui.Click(f => f == add, "确定");
            },
        };
    }

    /// <summary>
    /// Rows become pipe-joined cell texts, sorted so the table's order does not matter.
    /// </summary>
    static string[] Listed(FrmHolidayView view) =>
        F<Table>(view, "table1").TableModel.Rows.Cast<Row>().Select(r => string.Join("|", r.Cells.Cast<Cell>().Select(c => c.Text))).OrderBy(t => t, StringComparer.Ordinal).ToArray();

    [Fact]
    public void HolidaysAreAddedListedSearchedEditedAndDeleted()
    {
        using (FrmHolidayView view = new FrmHolidayView())
        {
            view.Show();
            string message = null;
            // An empty name is refused with a message box, and 取消 then closes the add form.
            Ui.Run(Add(() => view, "", 0, 0, 0).Concat(new[] { Ui.Answer("OK", m => message = m), () => Ui.Click(f => f is FrmAddHoliday, "取消") }).ToArray());
            Assert.Equal("节假日名称不能为空。", message);
            Ui.Run(Add(() => view, "国庆节", 0, 9, 0).Concat(Add(() => view, "春节", 1, 0, 0)).Concat(Add(() => view, "母亲节", 2, 4, 1, 6)).Concat(Add(() => view, "月末", 0, 0, 31))
                .Concat(new Func<bool>[] { () => Listed(view).Length == 4 }).ToArray());
            Assert.Equal(new[] { "国庆节|公历节日|1900|2100|10月1日", "春节|农历节日|1900|2100|正月初一", "月末|公历节日|1900|2100|1月最后一天", "母亲节|星期节日|1900|2100|5月第2个周日" }.OrderBy(t => t, StringComparer.Ordinal), Listed(view));

            F<ryControls.rySearch>(view, "rySearch1").Text = "春";
            F<ryControls.rySearch>(view, "rySearch1").PerformClick();
            Assert.Equal(new[] { "春节|农历节日|1900|2100|正月初一" }, Listed(view));

            F<Table>(view, "table1").Items[0].Selected = true;
            Ui.Run(() => Ui.Click(f => f == view, "修改"),
                () =>
                {
                    Form edit = Ui.OpenForm(f => f is FrmAddHoliday);
                    // Returns false until the edit form is open with the chosen row's name filled
                    // in.
                    if (edit == null || F<TextBox>(edit, "txtName").Text != "春节") return false;
                    F<TextBox>(edit, "txtName").Text = "过年";
                    return Ui.Click(f => f == edit, "确定");
                },
                () => Listed(view)[0].StartsWith("过年"));
            Assert.Equal(new[] { "过年|农历节日|1900|2100|正月初一" }, Listed(view));

            F<Table>(view, "table1").Items[0].Selected = true;
            // The search still filters the table to one row, so the list empties after the delete
            // while the database keeps the other three.
            Ui.Run(() => Ui.Click(f => f == view, "删除"), Ui.Answer("Yes"), () => Listed(view).Length == 0);
            Assert.Equal(new[] { "国庆节", "月末", "母亲节" }.OrderBy(t => t, StringComparer.Ordinal),
                TestDb.Read(Obvitec_Db.Holidays_ConnStr, "select Name from Holidays").Rows.Cast<DataRow>().Select(r => r[0].ToString()).OrderBy(t => t, StringComparer.Ordinal));
        }
    }

    [Fact]
    public void CalendarShowsTheChosenDaysLunarDateAndHolidays()
    {
        using (FrmTimeView view = new FrmTimeView())
        {
            view.Show();
            view.chromeTabControl1.SelectedTab = view.TabCalendar;
            MonthCalendar calendar = F<MonthCalendar>(view, "monthCalendar1");
            Func<DateTime, string> day = date =>
            {
                calendar.SetDate(date);
                return F<Label>(view, "LblLunar").Text + " " + string.Join(",", F<ListBox>(view, "LstHolidays").Items.Cast<string>());
            };
            FrmHolidayView holidays = null;
            // Finds the holiday view once and keeps it, so every later step uses the same form.
            Func<FrmHolidayView> opened = () => holidays = holidays ?? Ui.OpenForm(f => f is FrmHolidayView) as FrmHolidayView;
            Ui.Run(new Func<bool>[] { () => Ui.Click(f => f == view, "节假日管理"), () => opened() != null }
                .Concat(Add(opened, "国庆节", 0, 9, 0)).Concat(Add(opened, "春节", 1, 0, 0)).Concat(Add(opened, "母亲节", 2, 4, 1, 6))
                .Concat(Add(opened, "将来的节日", 0, 9, 0, 0, 2030)).Concat(new Func<bool>[] { () => { holidays.Close(); return true; } }).ToArray());
            Assert.Equal("2026年02月17日  农历正月初一 春节", day(new DateTime(2026, 2, 17)));
            Assert.Equal("2026年05月10日  农历三月廿四 母亲节", day(new DateTime(2026, 5, 10)));
            Assert.Equal("2026年10月01日  农历八月廿一 国庆节", day(new DateTime(2026, 10, 1)));
            // The entry starting in 2030 appears in 2031 next to 国庆节, which shares its date.
            Assert.Contains("国庆节", day(new DateTime(2031, 10, 1)).Split(' ').Last().Split(','));
            Assert.Contains("将来的节日", day(new DateTime(2031, 10, 1)).Split(' ').Last().Split(','));
        }
    }
}
