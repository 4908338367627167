using System.Windows.Forms;

namespace TimeClock.DbOp.CustomShow
{
    /// <summary>
    /// 生日/纪念日卡片: a name, its date and the age (or years) it reaches, in the reminder's colour.
    /// </summary>
    public partial class BirthDayUI : UserControl
    {
        public BirthDayUI()
        {
            InitializeComponent();
        }

        public string Title { get { return LblTitle.Text; } set { LblTitle.Text = value; } }
        public string DateStr { get { return LblDateStr.Text; } set { LblDateStr.Text = value; } }
        public string Age { get { return LblAge.Text; } set { LblAge.Text = value; } }
        public string AgeUnit { get { return LblAgeUnit.Text; } set { LblAgeUnit.Text = value; } }
    }
}
