/*
 * Edits one row of the Holidays table. Changing CbbType rebuilds the month and day lists. GetInfo
 * loads a stored row into the controls and records its id. BtnOK_Click packs the controls into
 * Holiday_Time through GetHolidayTime, then inserts or updates the row according to isAdd. To edit
 * a row, a caller sets isAdd to 0 and calls GetInfo so that selectId holds the id used by the
 * update.
 */
using System;
using System.Data;
using System.Windows.Forms;
using quadaDex;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 添加/修改节假日. Holiday_Time is kept in the forms FrmHolidayView shows and GetHolidaySQL looks
    /// for: 公历 MMDD (DD 00 for the month's last day), 农历 MMDD of the lunar date, 星期 MM plus the
    /// week of the month (0 for the last) plus the weekday 1 to 7, and nothing for 节气.
    /// </summary>
    public partial class FrmAddHoliday : Form
    {
        public quadaDex.ModalForm mr = null;

        /// <summary>
        /// A value of 1 inserts a new row stamped with addTime; any other value updates the row
        /// whose id is selectId.
        /// </summary>
        public int isAdd = 1;//1添加，0修改

        string selectId = "";

        public FrmAddHoliday()
        {
            InitializeComponent();
            CbbType.SelectedIndex = 0;
        }

        private void CbbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CbbMonth.Items.Clear();
            CbbDay.Items.Clear();
            for (int i = 1; i <= 12; i++) CbbMonth.Items.Add(CbbType.SelectedIndex == 1 ? ChinaDate.GetMonth(i) : i + "月");
            switch (CbbType.SelectedIndex)
            {
                case 0:
                    for (int i = 1; i <= 31; i++) CbbDay.Items.Add(i + "日");
                    CbbDay.Items.Add("最后一天");
                    break;
                case 1:
                    for (int i = 1; i <= 30; i++) CbbDay.Items.Add(ChinaDate.GetDay(i));
                    break;
                case 2:
                    for (int i = 1; i <= 5; i++) CbbDay.Items.Add("第" + i + "个");
                    CbbDay.Items.Add("最后一个");
                    break;
            }
            CbbMonth.SelectedIndex = 0;
            CbbDay.SelectedIndex = CbbDay.Items.Count > 0 ? 0 : -1;
            CbbWeek.SelectedIndex = 0;
            CbbWeek.Visible = CbbType.SelectedIndex == 2;
            CbbMonth.Visible = CbbDay.Visible = CbbType.SelectedIndex != 3;
        }

        /// <summary>
        /// For example, 公历 March 最后一天 gives "03" plus "00", which is "0300". 节气 returns "".
        /// </summary>
        string GetHolidayTime()
        {
            string month = (CbbMonth.SelectedIndex + 1).ToString("00");
            switch (CbbType.SelectedIndex)
            {
                case 0:
                    return month + (CbbDay.SelectedIndex == 31 ? "00" : (CbbDay.SelectedIndex + 1).ToString("00"));
                case 1:
                    return month + (CbbDay.SelectedIndex + 1).ToString("00");
                case 2:
                    // This is string concatenation read left to right, not addition. For example,
                    // the second Sunday of May gives "05" + 2 + 7 = "0527".
                    return month + (CbbDay.SelectedIndex == 5 ? 0 : CbbDay.SelectedIndex + 1) + (CbbWeek.SelectedIndex + 1);
                default:
                    return "";
            }
        }

        public void GetInfo(string id)
        {
            selectId = id;
            quadaDexDb.DataProvider dp = new quadaDexDb.DataProvider();
            quadaDexDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.Holidays_ConnStr) == 1)
            {
                DataSet ds = db.ReadData("Holidays", id);
                if (dp.HaveData(ds))
                {
                    DataRow dr = dp.GetData(ds);
                    txtName.Text = dr["Name"].ToString();
                    // An sType outside 0 to 3 falls back to 0. This line must run before the month
                    // and day are restored, because a type change rebuilds and resets those lists.
                    CbbType.SelectedIndex = dr["sType"].ToInt().IsInRange(0, 3) ? dr["sType"].ToInt() : 0;
                    string time = dr["Holiday_Time"].ToString();
                    // Any other length, such as the empty 节气 value, leaves the defaults set by the
                    // type change.
                    if (time.Length == 4)
                    {
                        CbbMonth.SelectedIndex = Math.Max(0, Math.Min(11, time.Substring(0, 2).ToInt() - 1));
                        if (CbbType.SelectedIndex == 2)
                        {
                            int week = time.Substring(2, 1).ToInt();
                            // A week digit of 0 selects 最后一个 at index 5. Digits 1 to 5 map to
                            // indexes 0 to 4, and anything higher is clamped to index 4.
                            CbbDay.SelectedIndex = week == 0 ? 5 : Math.Min(week, 5) - 1;
                            CbbWeek.SelectedIndex = Math.Max(1, Math.Min(7, time.Substring(3, 1).ToInt())) - 1;
                        }
                        else
                        {
                            int day = time.Substring(2, 2).ToInt();
                            // Day 00 selects the last item. A day that is too large is clamped to
                            // the last item too. For example, 公历 "0235" gives Math.Min(35, 32) - 1
                            // = 31, which is 最后一天.
                            CbbDay.SelectedIndex = day == 0 ? CbbDay.Items.Count - 1 : Math.Min(day, CbbDay.Items.Count) - 1;
                        }
                    }
                    // Values are clamped to the control's Minimum and Maximum, because
                    // NumericUpDown throws when Value falls outside that range.
                    NumStartYear.Value = Math.Max(NumStartYear.Minimum, Math.Min(NumStartYear.Maximum, dr["startYear"].ToInt()));
                    NumEndYear.Value = Math.Max(NumEndYear.Minimum, Math.Min(NumEndYear.Maximum, dr["endYear"].ToInt()));
                    TxtDes.Text = dr["Des"].ToString();
                    NumSorts.Value = Math.Max(NumSorts.Minimum, Math.Min(NumSorts.Maximum, dr["Sorts"].ToInt()));
                }
            }
            // Free runs whether or not ConnDb returned 1.
            db.Free();
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops the save before any database work.
            if (txtName.Text.Trim() == "")
            {
                MessageBox.Show("节假日名称不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            quadaDexDb.RyQuickSQL qs = new quadaDexDb.RyQuickSQL("Holidays");
            qs.AddField("Name", txtName.Text.Trim());
            qs.AddField("sType", CbbType.SelectedIndex);
            qs.AddField("Holiday_Time", GetHolidayTime());
            qs.AddField("startYear", (int)NumStartYear.Value);
            qs.AddField("endYear", (int)NumEndYear.Value);
            qs.AddField("Des", TxtDes.Text);
            qs.AddField("Sorts", (int)NumSorts.Value);
            quadaDexDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.Holidays_ConnStr) == 1)
            {
                // An update leaves addTime unchanged and targets the row through the @id
                // parameter.
                if (isAdd == 1)
                {
                    qs.AddField("addTime", DateTime.Now);
                    db.ExecuteNonQuery(qs.GetInsertSQL(), qs);
                }
                else
                {
                    qs.AddParameter("id", selectId.ToInt());
                    db.ExecuteNonQuery(qs.GetUpdateSQL() + " where id=@id", qs);
                }
            }
            db.Free();
            if (mr != null) mr.Form_Result = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (mr != null) mr.Form_Result = DialogResult.Cancel;
        }
    }
}
