using System.Windows.Forms;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 自定义倒计时: asks how many minutes from now a reminder is due.
    /// </summary>
    public partial class FrmCountdownTip : Form
    {
        public FrmCountdownTip()
        {
            InitializeComponent();
        }

        public int Minute => (int)NumMinute.Value;
    }
}
