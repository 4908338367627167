using System.Windows.Forms;

namespace TimeClock.DbOp.CustomShow
{
    /// <summary>
    /// 倒计时卡片: a name, its date and the days left until it (还有) or since it (过期).
    /// </summary>
    public partial class DJSDayUI : UserControl
    {
        public DJSDayUI()
        {
            InitializeComponent();
        }

        public string Title { get { return LblTitle.Text; } set { LblTitle.Text = value; } }
        public string DateStr { get { return LblDateStr.Text; } set { LblDateStr.Text = value; } }
        public string Day { get { return LblDay.Text; } set { LblDay.Text = value; } }
        public string DayBefore { get { return LblDayBefore.Text; } set { LblDayBefore.Text = value; } }
    }
}
