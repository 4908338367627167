/*
 * Collects one do-not-disturb span. The type combo box decides which input panel is shown and how
 * the two pickers format their values. OK and Cancel report the user's choice through the
 * ModalForm stored in mr.
 */
using System;
using System.Windows.Forms;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 添加免打扰时段: a daily time span, a span between two dates, or a span of weekdays.
    /// </summary>
    public partial class FrmDisturbedAdd : Form
    {
        public quadaDex.ModalForm mr = null;

        public FrmDisturbedAdd()
        {
            InitializeComponent();
            Dt_start.Value = DateTime.Today.AddHours(12);
            Dt_End.Value = DateTime.Today.AddHours(14);
            CbbStartWeek.SelectedIndex = 5;
            CbbEndWeek.SelectedIndex = 6;
            CbbType.SelectedIndex = 0;
        }

        private void CbbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PnlWeek.Visible = CbbType.SelectedIndex == 2;
            PnlTime.Visible = !PnlWeek.Visible;
            // Index 1 shows dates as well as times; indices 0 and 2 show only hours and minutes.
            Dt_start.CustomFormat = Dt_End.CustomFormat = CbbType.SelectedIndex == 1 ? "yyyy-MM-dd HH:mm" : "HH:mm";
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
