/*
 * Shows the rows of the Holidays table one page at a time in an XPTable grid, and lets the user
 * add, edit and delete them. On load and on each search, LoadDb builds the count query, the page
 * queries and the @SearchText parameter and hands them all to ctlMyPage1. It then moves to page 1.
 * CtlMyPage1_OnPageChange runs the pager's current query and rebuilds the grid. Each Row's Tag
 * holds the record id, which the edit and delete handlers read back. After an edit, GetRow
 * refreshes only that one row in place.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using quadaDex;
using XPTable.Models;
using XPTable.Editors;

namespace TimeClock.DbOp
{
    public partial class FrmHolidayView : Form
    {
        /// <summary>
        /// The page SQL builders in LoadDb use this ordering, so each page lists the most recently
        /// added holidays first.
        /// </summary>
        private string orderSQL = "order by addTime desc";
        private string tableName = "Holidays";

        public FrmHolidayView()
        {
            InitializeComponent();
        }

        private void RySearch1_OnSearch(object sender, EventArgs e)
        {
            // The clause only names @SearchText. LoadDb binds it as "%" + box text + "%", so an
            // empty box gives "%%", which matches every non-null name or des.
            LoadDb("(name like @SearchText or des like @SearchText)");
        }

        private void CtlMyPage1_OnPageChange(object sender, EventArgs e)
        {
            // Clearing the selections along with the rows keeps a stale selection index from
            // pointing into the new page's rows.
            tableModel1.Rows.Clear();
            tableModel1.Selections.Clear();

            // A new provider is made for each page. ConnDb returning 1 counts as connected; any
            // other result leaves the grid empty.
            quadaDexDb.IDbInterface i_Db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (i_Db.ConnDb(Obvitec_Db.Holidays_ConnStr) == 1)
            {
                DataSet ds2 = i_Db.ReadData(ctlMyPage1.GetSQLText, ctlMyPage1.T_Parameters);
                // Cells are added in the same order as columnModel1 (name, type, start year, end
                // year, time), because XPTable matches cells to columns by position.
                for (int i = 0; i < ds2.Tables[0].Rows.Count; i++)
                {
                    DataRow dr2 = ds2.Tables[0].Rows[i];
                    //添加行
                    Row rw2 = new Row() { Tag = dr2["id"].ToString() };
                    rw2.Cells.Add(new Cell(dr2["name"].ToString()));
                    // Holiday_Time is read as a four-character code whose meaning depends on
                    // sType. Codes of any other length leave the time cell empty, while the type
                    // cell is still filled.
                    string time_show = dr2["Holiday_Time"].ToString();
                    string holiday_time = "";
                    switch (dr2["sType"].ToInt())
                    {
                        case 0://公历
                            // Solar code MMDD, where DD of 00 means the month's last day: "1001"
                            // gives "10月1日" and "0500" gives "5月最后一天".
                            if (time_show.Length == 4)
                            {
                                int day1 = time_show.Substring(2, 2).ToInt();
                                if (day1 == 0)
                                {
                                    holiday_time = time_show.Substring(0, 2).ToInt() + "月最后一天";
                                }
                                else
                                {
                                    holiday_time = time_show.Substring(0, 2).ToInt() + "月" + day1 + "日";
                                }
                            }
                            rw2.Cells.Add(new Cell("公历节日"));
                            break;
                        case 1://农历
                            if (time_show.Length == 4)
                            {
                                // Lunar code MMDD; ChinaDate turns the month and day numbers into
                                // their display text, and the two parts are joined.
                                holiday_time = ChinaDate.GetMonth(time_show.Substring(0, 2).ToInt()) + ChinaDate.GetDay(time_show.Substring(2, 2).ToInt());
                            }
                            rw2.Cells.Add(new Cell("农历节日"));
                            break;
                        case 2://星期
                            // Weekday code M M W D. The first two digits are the month and W is
                            // the week's ordinal, with 0 meaning the last one. D goes to
                            // RyDate.GetWeekName. So "0521" gives "5月第2个周" followed by
                            // GetWeekName(1).
                            if (time_show.Length == 4)
                            {
                                holiday_time = time_show.Substring(0, 2).ToInt() + "月";
                                int week1 = time_show.Substring(2, 1).ToInt();
                                if (week1 == 0)
                                {
                                    holiday_time += "最后一个";
                                }
                                else
                                {
                                    holiday_time += "第" + week1 + "个";
                                }

                                holiday_time += "周" + quadaDex.RyDate.GetWeekName(time_show.Substring(3, 1).ToInt());
                            }
                            rw2.Cells.Add(new Cell("星期节日"));
                            break;
                        case 3://节气
                            // Solar-term rows show no time text.
                            holiday_time = "";
                            rw2.Cells.Add(new Cell("节气"));
                            break;
                        default:
                            rw2.Cells.Add(new Cell("未知节日"));
                            break;
                    }
                    rw2.Cells.Add(new Cell(dr2["startYear"].ToString()));
                    rw2.Cells.Add(new Cell(dr2["endYear"].ToString()));

                    rw2.Cells.Add(new Cell(holiday_time));


                    tableModel1.Rows.Add(rw2);

                }
                i_Db.Free();

            }


        }

        /// <summary>
        /// Re-reads one record by id and rewrites the row at index. Cells are addressed by column
        /// Index rather than by position. The decoding repeats CtlMyPage1_OnPageChange, so a change
        /// to the Holiday_Time format must be made in both places.
        /// </summary>
        private void GetRow(string id, int index)
        {
            quadaDexDb.DataProvider dp1 = new quadaDexDb.DataProvider();
            quadaDexDb.IDbInterface i_Db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (i_Db.ConnDb(Obvitec_Db.Holidays_ConnStr) == 1)
            {
                quadaDexDb.RyQuickSQL prt1 = new quadaDexDb.RyQuickSQL(tableName);
                prt1.AddParameter("id", id.ToInt());
                DataSet ds1 = i_Db.ReadData("select * from " + tableName + " where id=@id", prt1);
                // If the record no longer exists, the row keeps its old text.
                if (dp1.HaveData(ds1))
                {
                    DataRow dr1 = ds1.Tables[0].Rows[0];
                    Row rw1 = tableModel1.Rows[index];

                    rw1.Cells[ColName.Index].Text = dr1["name"].ToString();
                    string time_show = dr1["Holiday_Time"].ToString();
                    string holiday_time = "";
                    switch (dr1["sType"].ToInt())
                    {
                        case 0://公历
                            if (time_show.Length == 4)
                            {
                                int day1 = time_show.Substring(2, 2).ToInt();
                                if (day1 == 0)
                                {
                                    holiday_time = time_show.Substring(0, 2).ToInt() + "月最后一天";
                                }
                                else
                                {
                                    holiday_time = time_show.Substring(0, 2).ToInt() + "月" + day1 + "日";
                                }
                            }
                            rw1.Cells[ColSType.Index].Text = "公历节日";
                            break;
                        case 1://农历
                            if (time_show.Length == 4)
                            {
                                holiday_time = ChinaDate.GetMonth(time_show.Substring(0, 2).ToInt()) + ChinaDate.GetDay(time_show.Substring(2, 2).ToInt());
                            }
                            rw1.Cells[ColSType.Index].Text = "农历节日";
                            break;
                        case 2://星期
                            if (time_show.Length == 4)
                            {
                                holiday_time = time_show.Substring(0, 2).ToInt() + "月";
                                int week1 = time_show.Substring(2, 1).ToInt();
                                if (week1 == 0)
                                {
                                    holiday_time += "最后一个";
                                }
                                else
                                {
                                    holiday_time += "第" + week1 + "个";
                                }

                                holiday_time += "周" + quadaDex.RyDate.GetWeekName(time_show.Substring(3, 1).ToInt());
                            }
                            rw1.Cells[ColSType.Index].Text = "星期节日";
                            break;
                        case 3://节气
                            holiday_time = "";
                            rw1.Cells[ColSType.Index].Text = "节气";
                            break;
                        default:
                            rw1.Cells[ColSType.Index].Text = "未知节日";
                            break;
                    }
                    rw1.Cells[ColStartYear.Index].Text = dr1["startYear"].ToString();
                    rw1.Cells[ColEndYear.Index].Text = dr1["endYear"].ToString();
                    rw1.Cells[ColTime.Index].Text = holiday_time;
                }
                i_Db.Free();
            }


        }

        public void LoadDb(string whereSQL)
        {
            string addSQL = whereSQL;

            quadaDexDb.IDbInterface i_Db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (i_Db.ConnDb(Obvitec_Db.Holidays_ConnStr) == 1)
            {
                // The parameter is added before GetCount and the page SQL are built, so all three
                // share it. GetParameter then hands the same set to the pager for later page
                // changes.
                i_Db.AddParameter("SearchText", "%" + rySearch1.Text + "%");
                // RecordCount is set before moving to page 1, so the pager can size its page
                // count.
                ctlMyPage1.RecordCount = i_Db.GetCount(tableName, addSQL);
                ctlMyPage1.T_Parameters = i_Db.GetParameter();
                ctlMyPage1.SQLText = i_Db.GetPageSQL(tableName, addSQL, orderSQL);
                ctlMyPage1.SQLText2 = i_Db.GetPageSQL2(tableName, addSQL, orderSQL);
                // Each new search restarts from the first page.
                ctlMyPage1.GotoPageIndex(1);
                i_Db.Free();
            }
        }



        private void BtnAdd_Click(object sender, EventArgs e)
        {
            // isAdd = 1 puts FrmAddHoliday in add mode. A new record's place in the sorted list is
            // unknown, so on OK the whole search is rerun from page 1.
            FrmAddHoliday frm = new FrmAddHoliday() { Text = "添加节假日", Icon = this.Icon, isAdd = 1 };
            frm.mr = new quadaDex.ModalForm(this, frm);
            frm.mr.OnDialogResult += (t, dg) =>
            {
                if (dg == DialogResult.OK)
                {
                    rySearch1.PerformClick();
                }
            };
            frm.mr.ShowModal();
        }

        private void BtnEdit_Click(object sender, EventArgs e)
        {
            if (table1.SelectedItems.Length == 0)
            {
                return;
            }
            // The id and row index are copied into locals before the modal form opens, because the
            // OnDialogResult lambda runs later, when the grid selection may have changed.
            string selectId = table1.SelectedItems[0].Tag.ToString();
            int index = table1.SelectedItems[0].Index;
            FrmAddHoliday frm = new FrmAddHoliday() { Text = "修改节假日", Icon = this.Icon, isAdd = 0 };
            // Edit mode (isAdd = 0) loads the selected record's values through GetInfo before the
            // form is shown.
            frm.GetInfo(selectId);
            frm.mr = new quadaDex.ModalForm(this, frm);
            frm.mr.OnDialogResult += (t, dg) =>
            {
                if (dg == DialogResult.OK)
                {
                    // Only the edited row is refreshed, so the current page and scroll position
                    // stay put.
                    GetRow(selectId, index);
                }
            };
            frm.mr.ShowModal();
        }

        private void BtnDel_Click(object sender, EventArgs e)
        {
            if (table1.SelectedItems.Length == 0)
            {
                MessageBox.Show("请先选择要删除的项。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The id is read before the confirmation box. Answering No leaves both the database
            // and the grid untouched.
            string t_tagId = table1.SelectedItems[0].Tag.ToString();
            if (MessageBox.Show("确定要删除该项吗？一旦删除将不可恢复。", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.No)
            {
                return;
            }
            quadaDexDb.IDbInterface i_Db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (i_Db.ConnDb(Obvitec_Db.Holidays_ConnStr) == 1)
            {
                i_Db.DelById(tableName, t_tagId);
                // The row is removed locally rather than by reloading the page, so the pager's
                // RecordCount is not lowered here.
                tableModel1.Rows.RemoveAt(table1.SelectedItems[0].Index);
            }
            // Free is called here whether or not ConnDb succeeded.
            i_Db.Free();
        }

        private void FrmView_Load(object sender, EventArgs e)
        {
            // The first load goes through the search handler, so the initial query is the same as
            // searching with an empty box.
            rySearch1.PerformClick();
        }

        /// <summary>
        /// The context menu items click the matching buttons, so each menu action runs that
        /// button's checks and refresh.
        /// </summary>
        private void 添加数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnAdd.PerformClick();
        }

        private void 修改数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnEdit.PerformClick();
        }

        private void 删除数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            btnDel.PerformClick();
        }

    }
}
