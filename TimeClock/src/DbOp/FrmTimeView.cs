/*
 * Each table row is built from one Dingshi record, and the record id is kept in the row's Tag;
 * edit and delete read that Tag from the first selected row. LoadDb rebuilds the whole table. It
 * runs when the form loads, after a save in the modal add/edit form, after a delete, and on the
 * reload message. The calendar page looks up the chosen day's holidays through a separate
 * connection and refreshes when the holiday manager closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using quadaDex;
using XPTable.Models;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 提醒管理: lists the reminders and adds, edits and deletes them through FrmTimeAdd; its calendar
    /// page shows a day's lunar date and holidays. dr turns OK once anything was saved. While open,
    /// its handle is in Obvitec_Info.TipViewHandle, and message 17189 with lParam 1001 (sent after a
    /// reminder fired) reloads the list.
    /// </summary>
    public partial class FrmTimeView : Form
    {
        public DialogResult dr = DialogResult.None;

        public FrmTimeView()
        {
            InitializeComponent();
            // Adds the group images under the string keys "1", "2" and "3"; this list is passed to
            // every FrmTimeAdd the form opens.
            foreach (string key in new[] { "1", "2", "3" })
            {
                imageList1.Images.Add(key, Obvitec_Db.GetGroupImg(key));
            }
        }

        private void FrmTimeView_Load(object sender, EventArgs e)
        {
            // Publishing the handle lets the reload message reach this window; FormClosed resets
            // it to IntPtr.Zero.
            Obvitec_Info.TipViewHandle = Handle;
            LoadDb();
            ShowDay(monthCalendar1.SelectionStart);
        }

        private void FrmTimeView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Obvitec_Info.TipViewHandle = IntPtr.Zero;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 17189 && m.LParam.ToInt32() == 1001)
            {
                LoadDb();
            }
            base.WndProc(ref m);
        }

        public void LoadDb()
        {
            // Rows are cleared before connecting, so a failed connection leaves an empty table and
            // a tab count of 0.
            tableModel1.Rows.Clear();
            quadaDexDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                DataSet ds = db.ReadData("select * from Dingshi order by id");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // Tag holds the id as a string; edit converts it back with ToInt, while delete
                    // passes the string unchanged.
                    Row row = new Row() { Tag = dr["id"].ToString() };
                    row.Cells.Add(new Cell(dr["MsgTitle"].ToString()));
                    row.Cells.Add(new Cell(dr["RunTimeStr"].ToString()));
                    row.Cells.Add(new Cell(dr["NextTipTime"].ToDateTime().ToString("yyyy-MM-dd HH:mm")));
                    // A TipClose of 1 takes priority over Enabled, so a finished reminder shows
                    // 已结束 whether it is enabled or not.
                    row.Cells.Add(new Cell(dr["TipClose"].ToInt() == 1 ? "已结束" : dr["Enabled"].ToBool() ? "启用" : "禁用"));
                    tableModel1.Rows.Add(row);
                }
            }
            db.Free();
            TabTip.Text = "提醒(" + tableModel1.Rows.Count + ")";
        }

        void ShowTimeAdd(FrmTimeAdd frm)
        {
            frm.Icon = Icon;
            frm.mr = new quadaDex.ModalForm(this, frm);
            // Only an OK result marks this form as changed and reloads the table; Cancel leaves
            // both untouched.
            frm.mr.OnDialogResult += (t, dg) =>
            {
                if (dg == DialogResult.OK)
                {
                    dr = DialogResult.OK;
                    LoadDb();
                }
            };
            frm.mr.ShowModal();
        }

        private void BtnAdd_Click(object sender, EventArgs e)
        {
            ShowTimeAdd(new FrmTimeAdd(imageList1) { isAdd = 1 });
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (table1.SelectedItems.Length == 0)
            {
                MessageBox.Show("请先选择要修改的项。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            FrmTimeAdd frm = new FrmTimeAdd(imageList1) { isAdd = 0, Text = "修改提醒" };
            // Only the first selected row is edited; its id goes to GetInfo before the form is
            // shown.
            frm.GetInfo(table1.SelectedItems[0].Tag.ToInt());
            ShowTimeAdd(frm);
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (table1.SelectedItems.Length == 0)
            {
                MessageBox.Show("请先选择要删除的项。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show("确定要删除该项吗？一旦删除将不可恢复。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }
            quadaDexDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                // dr is set only if the connection opened, but the table reloads either way.
                db.DelById("Dingshi", table1.SelectedItems[0].Tag.ToString());
                dr = DialogResult.OK;
            }
            db.Free();
            LoadDb();
        }

        private void Table1_DoubleClick(object sender, EventArgs e)
        {
            BtnEdit.PerformClick();
        }

        #region 日历
        /// <summary>Shows the day's lunar date and its holidays.</summary>
        void ShowDay(DateTime day)
        {
            // Converts the Gregorian day to a lunar year, month, day and leap flag; a leap month
            // gets the 闰 prefix in the label.
            ChinaDate.GetLunarFromDay(day.Year, day.Month, day.Day, out int year, out int month, out int dd, out bool isLeap);
            LblLunar.Text = day.ToString("yyyy年MM月dd日") + "  农历" + (isLeap ? "闰" : "") + ChinaDate.GetMonth(month) + ChinaDate.GetDay(dd);
            LstHolidays.Items.Clear();
            quadaDexDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            // Holidays use their own connection string, not SQLConnStr; if that connection fails,
            // the list stays empty.
            if (db.ConnDb(Obvitec_Db.Holidays_ConnStr) == 1)
            {
                foreach (DataRow dr in db.ReadData(Obvitec_Info.GetHolidaySQL(day)).Tables[0].Rows)
                {
                    LstHolidays.Items.Add(dr["Name"].ToString());
                }
            }
            db.Free();
        }

        private void MonthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            ShowDay(e.Start);
        }

        private void BtnHolidays_Click(object sender, EventArgs e)
        {
            // The form returned by ShowOne gets a FormClosed handler that redraws the selected
            // day, so holiday edits made there appear.
            Form frm = RyForm.ShowOne(new FrmHolidayView());
            frm.FormClosed += (t, a) => ShowDay(monthCalendar1.SelectionStart);
        }
        #endregion
    }
}
