/*
 * Collects a birthday, anniversary or countdown date and reports OK or Cancel through the
 * ModalForm held in mr. The constructor sets the year picker to today and then selects calendar
 * type 0, which runs CbbLunar_SelectedIndexChanged to fill the month and day lists. Each later
 * change of CbbLunar rebuilds both lists.
 */
using System;
using System.Windows.Forms;

namespace TimeClock.DbOp.CustomShow
{
    /// <summary>
    /// 添加自定义显示: a birthday, an anniversary or a countdown day, by solar or lunar date, that the
    /// full-screen tip shows beside the reminder.
    /// </summary>
    public partial class FrmAddBirthDay : Form
    {
        public quadaDex.ModalForm mr = null;

        public FrmAddBirthDay()
        {
            InitializeComponent();
            Dt_Year.Value = DateTime.Today;
            CbbLunar.SelectedIndex = 0;
        }

        private void CbbLunar_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime today = DateTime.Today;
            int month = today.Month, day = today.Day;
            CbbMonth_y.Items.Clear();
            CbbDay_y.Items.Clear();
            // Index 1 lists 12 lunar months and 30 lunar days and preselects today's lunar date;
            // any other index lists 12 months and 31 days and preselects today's solar date.
            // isLeap is not read.
            if (CbbLunar.SelectedIndex == 1)
            {
                ChinaDate.GetLunarFromDay(today.Year, today.Month, today.Day, out int year, out month, out day, out bool isLeap);
                for (int i = 1; i <= 12; i++) CbbMonth_y.Items.Add(ChinaDate.GetMonth(i));
                for (int i = 1; i <= 30; i++) CbbDay_y.Items.Add(ChinaDate.GetDay(i));
            }
            else
            {
                for (int i = 1; i <= 12; i++) CbbMonth_y.Items.Add(i + "月");
                for (int i = 1; i <= 31; i++) CbbDay_y.Items.Add(i + "日");
            }
            // Both values are 1-based, so day 31 maps to index 30, which only the 31-day solar
            // list has.
            CbbMonth_y.SelectedIndex = month - 1;
            CbbDay_y.SelectedIndex = day - 1;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (mr != null) mr.Form_Result = DialogResult.OK;
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (mr != null) mr.Form_Result = DialogResult.Cancel;
        }
    }
}
