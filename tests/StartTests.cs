using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MyTimeClock;
using quadaDex;
using TimeClock;
using TimeClock.DbOp;
using Xunit;

public class StartTests
{
    /// <summary>
    /// Reads the table names from sqlite_master.
    /// </summary>
    static string[] Tables(string connStr) =>
        TestDb.Read(connStr, "select name from sqlite_master where type='table'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();

    /// <summary>Frmmain as Init starts it; its reminder timer stops with the test.</summary>
    static void WithMain(string[] args, Action<Frmmain> test)
    {
        Frmmain main = new Frmmain(args);
        try { test(main); }
        finally
        {
            Ui.Get<RyTimeClock>(main, "ryTimeClock1").Enabled = false;
            main.Dispose();
        }
    }

    [Fact]
    public void StartMakesTheThreeDatabasesWithTheirTables()
    {
        // Both folders are removed so that start-up has to create them.
        foreach (string dir in new[] { Obvitec_Info.UserDbFolder, Obvitec_Info.SysDbFolder })
        {
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
        }
        WithMain(new string[0], main =>
        {
            // Subset only requires that the listed tables exist; other tables may exist as well.
            Assert.Subset(Tables(Obvitec_Db.SQLConnStr).ToHashSet(), new[] { "Dingshi", "Setting", "HourlyChime", "ToDo", "ToDo_logs", "Sticky" }.ToHashSet());
            Assert.Contains("WorkInfo", Tables(Obvitec_Db.WorkInfo_ConnStr));
            Assert.Contains("Holidays", Tables(Obvitec_Db.Holidays_ConnStr));
            main.Show();
            Assert.True(main.Visible);
            // Win.dat stores the window handle under the Soft_Id section, key hwnd.
            Assert.Equal(main.Handle.ToInt32(), new Ini(Obvitec_Info.UserDbFolder + "\\Win.dat").ReadIni(Obvitec_Info.Soft_Id, "hwnd", 0));
        });
    }

    [Fact]
    public void AutoRunStartTicksItsTimersHiddenUntilMessage17189()
    {
        WithMain(new[] { Custom.AutoRunPram }, main =>
        {
            bool hiddenAtTick = false, shownBy17189 = false;
            // On the clock's first tick, the handler records whether the window is hidden and
            // sends message 17189. SendMessage returns only after it has been handled, so the next
            // line sees its effect. Closing main then ends Application.Run.
            Ui.Get<Timer>(Ui.Get<RyTimeClock>(main, "ryTimeClock1"), "timer1").Tick += (s, e) =>
            {
                hiddenAtTick = !main.Visible;
                Win32.SendMessage(main.Handle, 17189, 100, 100);
                shownBy17189 = main.Visible;
                main.Close();
            };
            // If no tick comes within 5 seconds, a thread-pool timer closes main through
            // BeginInvoke. The exception is swallowed if the handle is already gone.
            using (new System.Threading.Timer(_ => { try { main.BeginInvoke(new Action(main.Close)); } catch (InvalidOperationException) { } }, null, 5000, -1))
            {
                Application.Run(main);
            }
            Assert.True(hiddenAtTick);
            Assert.True(shownBy17189);
        });
    }

    [Fact]
    public void ToDoLogListsNewestFirstThenTheCreation()
    {
        TestDb.Fresh();
        int id = TestDb.Insert(Obvitec_Db.SQLConnStr, "ToDo", "name", "写报告", "addTime", new DateTime(2026, 3, 1, 9, 0, 0));
        TestDb.Insert(Obvitec_Db.SQLConnStr, "ToDo_logs", "log_text", "开始", "todo_id", id, "addTime", new DateTime(2026, 3, 2, 9, 0, 0));
        TestDb.Insert(Obvitec_Db.SQLConnStr, "ToDo_logs", "log_text", "完成", "todo_id", id, "addTime", new DateTime(2026, 3, 3, 9, 0, 0));
        TestDb.Insert(Obvitec_Db.SQLConnStr, "ToDo_logs", "log_text", "别的待办", "todo_id", id + 1, "addTime", new DateTime(2026, 3, 4, 9, 0, 0));
        using (FrmToDo_Log log = new FrmToDo_Log())
        {
            log.LoadDb(id);
            XPTable.Models.Table table = Ui.Get<XPTable.Models.Table>(log, "table_todo");
            // The logs are listed newest first, followed by a final creation row.
            Assert.Equal(new[] { "完成", "开始", "创建该待办" }, table.TableModel.Rows.Cast<XPTable.Models.Row>().Select(r => r.Cells[1].Text));
            Assert.StartsWith("2026-03-03", table.TableModel.Rows[0].Cells[0].Text);
            // The column header counts the creation row too, which gives 3.
            Assert.Equal("时间(3)", Ui.Get<XPTable.Models.TextColumn>(log, "ColAddTime").Text);
            Assert.Equal("待办操作记录[写报告]", log.Text);
        }
    }
}
