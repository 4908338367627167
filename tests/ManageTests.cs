/*
 * Drives the reminder windows the way a user would and checks what reaches the Dingshi table and
 * the view's table. Each step runs on a Ui timer tick and returns false until the window it needs
 * is open, so a modal window opened on one tick is found on a later one. AddWeekly holds the add
 * sequence that the add and edit tests share: open the add window from the view, fill in a weekly
 * reminder, add a quiet period and a birthday through their own windows, pick the group and
 * confirm. Every test starts from a fresh database that holds one tip group.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quadaDex;
using TimeClock;
using TimeClock.DbOp;
using TimeClock.DbOp.CustomShow;
using XPTable.Models;
using Xunit;

public class ManageTests
{
    public ManageTests()
    {
        TestDb.Fresh();
        // The single group, keyed "work" and shown as 工作, is the node the add steps select; the
        // stored GroupKey ";work;" comes from this key.
        Obvitec_Db.SetSetting("TipGroup", "<Groups><Group key=\"work\" text=\"工作\" img=\"2\" /></Groups>");
    }

    /// <summary>
    /// The forms keep their controls in fields, so a control is read by field name through
    /// reflection.
    /// </summary>
    static T F<T>(Form form, string name) => Ui.Get<T>(form, name);


    static Table Table(FrmTimeView view) => F<Table>(view, "table1");

    /// <summary>Steps that add a weekly reminder (Monday and Wednesday 09:30) with a weekend quiet period and a birthday, through the windows.</summary>
    static Func<bool>[] AddWeekly(FrmTimeView view)
    {
        // Captured by the later steps. It stays null until the second step finds the add window,
        // and from then on every step acts on that same form.
        FrmTimeAdd add = null;
        return new Func<bool>[]
        {
            () => Ui.Click(f => f == view, "添加"),
            () =>
            {
                add = Ui.OpenForm(f => f is FrmTimeAdd) as FrmTimeAdd;
                if (add == null) return false;
                F<ryControls.TextBoxEx2>(add, "txtName").Text = "周会";
                F<RadioButton>(add, "RbWeek").Checked = true;
                F<CheckBox>(add, "ChkW1").Checked = true;
                F<CheckBox>(add, "ChkW3").Checked = true;
                F<ryControls.DateTimePickerEX>(add, "Dt_StartTime").Value = DateTime.Today.AddHours(9.5);
                F<ryControls.RyComboBox>(add, "CbbSound").Text = @"<sound>\bell.wav";
                // The handler is posted rather than called because it opens FrmDisturbedAdd as a
                // modal window, and a direct call would block this tick. The next step waits for
                // that window.
                return Ui.Later(add, "添加时间段ToolStripMenuItem_Click");
            },
            () =>
            {
                FrmDisturbedAdd period = Ui.OpenForm(f => f is FrmDisturbedAdd) as FrmDisturbedAdd;
                if (period == null) return false;
                // The indexes are stored differently: type index 2 comes back as ExType1 2, while
                // week indexes 5 and 6 come back as ExStartWeek1 6 and ExEndWeek1 7.
                period.CbbType.SelectedIndex = 2;
                period.CbbStartWeek.SelectedIndex = 5;
                period.CbbEndWeek.SelectedIndex = 6;
                period.TxtDes.Text = "周末";
                return Ui.Click(f => f == period, "确定");
            },
            () => Ui.OpenForm(f => f is FrmDisturbedAdd) == null && Ui.Later(add, "添加出生日期ToolStripMenuItem_Click"),
            () =>
            {
                FrmAddBirthDay birthday = Ui.OpenForm(f => f is FrmAddBirthDay) as FrmAddBirthDay;
                if (birthday == null) return false;
                birthday.txtName.Text = "小明";
                // Month index 4 and day index 9 are stored as CsMonth1 5 and CsDay1 10, and the
                // year as 2000.
                birthday.Dt_Year.Value = new DateTime(2000, 1, 1);
                birthday.CbbMonth_y.SelectedIndex = 4;
                birthday.CbbDay_y.SelectedIndex = 9;
                return Ui.Click(f => f == birthday, "确定");
            },
            () =>
            {
                if (Ui.OpenForm(f => f is FrmAddBirthDay) != null) return false;
                TreeView groups = F<TreeView>(add, "ctlTreeView1");
                // Single requires exactly one child named 工作 under the first root node.
                groups.SelectedNode = groups.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "工作");
                return Ui.Click(f => f == add, "确定");
            },
            () => Ui.OpenForm(f => f is FrmTimeAdd) == null,
        };
    }

    [Fact]
    public void AddStoresTheReminderWithItsPeriodAndCustomShow()
    {
        using (FrmTimeView view = new FrmTimeView())
        {
            view.Show();
            Ui.Run(AddWeekly(view));
            // Single also checks that exactly one row was written.
            DataRow row = TestDb.Read("select * from Dingshi").Rows.Cast<DataRow>().Single();
            Assert.Equal("周会", row["MsgTitle"]);
            Assert.Equal(";work;", row["GroupKey"]);
            // The weekly choice is stored as modtype 4, while the quick one-time reminder below is
            // stored as 3.
            Assert.Equal(4, row["modtype"].ToInt());
            Assert.Equal("每周 周一,周三 09:30", row["RunTimeStr"]);
            // The expected next time comes from the program's own calculation at the current
            // moment, so the test needs no fixed date.
            Assert.Equal(Obvitec_Db.GetNextTipTime2(row, DateTime.Now), row["NextTipTime"].ToDateTime());
            Storage set = new Storage(row["SetXML"].ToString());
            // Checking ChkW1 and ChkW3 sets the first and third of seven characters: "1010000".
            Assert.Equal("1010000", set.GetAttrValue("week"));
            Assert.Equal(@"<sound>\bell.wav", set.GetAttrValue("sound"));
            Storage except = new Storage(row["ExceptXML"].ToString());
            Assert.Equal(new[] { 1, 2, 6, 7 }, new[] { except.GetAttrValue("ExceptionCount", 0), except.GetAttrValue("ExType1", 0), except.GetAttrValue("ExStartWeek1", 0), except.GetAttrValue("ExEndWeek1", 0) });
            Assert.Equal("周末", except.GetAttrValue("Des1"));
            Storage show = new Storage(row["CustomShow"].ToString());
            Assert.Equal("小明", show.GetAttrValue("CsName1"));
            Assert.Equal(new[] { 1, 2000, 5, 10 }, new[] { show.GetAttrValue("Count", 0), show.GetAttrValue("CsYear1", 0), show.GetAttrValue("CsMonth1", 0), show.GetAttrValue("CsDay1", 0) });
            // The view records the confirmed add in dr.
            Assert.Equal(DialogResult.OK, view.dr);
            Assert.Equal("周会", Table(view).TableModel.Rows[0].Cells[0].Text);
        }
    }

    [Fact]
    public void EditLoadsTheReminderAndUpdatesItsRow()
    {
        using (FrmTimeView view = new FrmTimeView())
        {
            view.Show();
            Ui.Run(AddWeekly(view));
            // The id is kept so the test can show that the edit updated this row and inserted no
            // new one.
            int id = TestDb.Read("select id from Dingshi").Rows[0][0].ToInt();
            // 修改 acts on the selected row.
            Table(view).Items[0].Selected = true;
            FrmTimeAdd edit = null;
            // These values are read inside the edit step and asserted only after Run returns.
            int periods = 0, shows = 0;
            bool monday = false;
            string group = null;
            Ui.Run(() => Ui.Click(f => f == view, "修改"),
                () =>
                {
                    edit = Ui.OpenForm(f => f is FrmTimeAdd) as FrmTimeAdd;
                    if (edit == null) return false;
                    monday = F<CheckBox>(edit, "ChkW1").Checked;
                    group = F<TreeView>(edit, "ctlTreeView1").SelectedNode.Text;
                    periods = F<Table>(edit, "table1").TableModel.Rows.Count;
                    shows = F<Table>(edit, "table_show").TableModel.Rows.Count;
                    F<ryControls.TextBoxEx2>(edit, "txtName").Text = "例会";
                    return Ui.Click(f => f == edit, "确定");
                },
                () => Ui.OpenForm(f => f is FrmTimeAdd) == null);
            Assert.True(monday);
            Assert.Equal("工作", group);
            // The edit window loads back the one quiet period and the one birthday into its two
            // tables.
            Assert.Equal(1, periods);
            Assert.Equal(1, shows);
            DataRow row = TestDb.Read("select * from Dingshi").Rows.Cast<DataRow>().Single();
            Assert.Equal(id, row["id"].ToInt());
            Assert.Equal("例会", row["MsgTitle"]);
            // The sound survives the edit, because SetXML is rebuilt from the loaded window.
            Assert.Equal(@"<sound>\bell.wav", new Storage(row["SetXML"].ToString()).GetAttrValue("sound"));
            Assert.Equal("例会", Table(view).TableModel.Rows[0].Cells[0].Text);
        }
    }

    [Fact]
    public void WeekReminderWithoutADayIsRefused()
    {
        using (FrmTimeView view = new FrmTimeView())
        {
            view.Show();
            FrmTimeAdd add = null;
            string message = null;
            Ui.Run(() => Ui.Click(f => f == view, "添加"),
                () =>
                {
                    add = Ui.OpenForm(f => f is FrmTimeAdd) as FrmTimeAdd;
                    if (add == null) return false;
                    F<ryControls.TextBoxEx2>(add, "txtName").Text = "空";
                    F<RadioButton>(add, "RbWeek").Checked = true;
                    // No weekday is checked, so 确定 brings up a message box instead of saving.
                    // Answer reads its text and presses OK, and the add window, still open, is
                    // then cancelled.
                    return Ui.Click(f => f == add, "确定");
                },
                Ui.Answer("OK", text => message = text),
                () => Ui.Click(f => f == add, "取消"),
                () => Ui.OpenForm(f => f is FrmTimeAdd) == null);
            Assert.Equal("请选择要提醒的星期。", message);
            Assert.Empty(TestDb.Read("select * from Dingshi").Rows);
        }
    }

    [Fact]
    public void DeleteAsksAndRemovesTheSelectedReminder()
    {
        // Two one-time tips are written directly, one and two hours ahead.
        Obvitec_Db.AddTip("一", "", DateTime.Now.AddHours(1));
        Obvitec_Db.AddTip("二", "", DateTime.Now.AddHours(2));
        using (FrmTimeView view = new FrmTimeView())
        {
            view.Show();
            string none = null;
            // With nothing selected, 删除 only shows a message.
            Ui.Run(() => Ui.Click(f => f == view, "删除"), Ui.Answer("OK", text => none = text));
            Assert.Equal("请先选择要删除的项。", none);
            // The second row held 二, since 一 is what remains afterwards.
            Table(view).Items[1].Selected = true;
            // The test answers Yes to the confirmation and then waits until the view's table has
            // shrunk to one row.
            Ui.Run(() => Ui.Click(f => f == view, "删除"), Ui.Answer("Yes"), () => Table(view).TableModel.Rows.Count == 1);
            Assert.Equal("一", TestDb.Read("select MsgTitle from Dingshi").Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal("一", Table(view).TableModel.Rows[0].Cells[0].Text);
        }
    }

    [Fact]
    public void QuickAddSavesAOneTimeReminderAndRefusesAnEmptyTitle()
    {
        // The clock is used without a main form, and its change event is counted.
        RyTimeClock clock = new RyTimeClock();
        int changed = 0;
        clock.OnTimeTipChanged += (s, e) => changed++;
        string message = null;
        Func<Form, bool> quick = f => f is FrmQuickAdd;
        // Drive is used here, not Run. ShowQuickAddTip is called afterwards and pumps messages
        // while its window is open, which keeps the timer ticking. The first click with an empty
        // title is refused; the title is then filled in and the button clicked again.
        Ui.Drive(() => Ui.Click(quick, "10分钟后提醒"), Ui.Answer("OK", text => message = text),
            () =>
            {
                Form frm = Ui.OpenForm(quick);
                Ui.Get<ryControls.TextBoxEx2>(frm, "txtName").Text = "开会";
                return Ui.Click(quick, "10分钟后提醒");
            });
        // Taken before the call, so the saved time must fall 9 to 11 minutes after it.
        DateTime before = DateTime.Now;
        clock.ShowQuickAddTip();
        Assert.Equal("提醒标题不能为空。", message);
        DataRow row = TestDb.Read("select * from Dingshi").Rows.Cast<DataRow>().Single();
        Assert.Equal("开会", row["MsgTitle"]);
        Assert.Equal(3, row["modtype"].ToInt());
        Assert.InRange(row["NextTipTime"].ToDateTime(), before.AddMinutes(9), before.AddMinutes(11));
        // The event fired once, for the accepted save only.
        Assert.Equal(1, changed);
    }
}
