/*
 * Pop-up reminder window that plays a sound on a background thread, counts down to closing itself,
 * and lets the user postpone the reminder. The constructor fills the postpone list and reads the
 * auto-close minutes and the volume from Obvitec_Info. The timer starts on Load and ticks once a
 * second. Picking a nonzero postpone entry stores a new tip through Obvitec_Db.AddTip and closes
 * the form, and closing stops the sound.
 */
using System;
using System.Windows.Forms;
using quadaDex;
using quadaDexDb;
using ryControls;
using TimeClock.API;

namespace TimeClock.DbOp;

public partial class FrmTip : Form
{
	private SoundPlay sound = new SoundPlay();

	private int _CloseSecond = -1;

	private bool _HaveCloseMinute = false;

	public int Id { get; set; } = 0;

	public string RunTimeStr { get; set; } = "";

	public int IsTemp { get; set; } = 0;

	public FrmTip()
	{
		InitializeComponent();
		ryComboBox1.Items.AddRange(new object[]
		{
			new NextTipInfo
			{
				Title = "无需推迟提醒",
				minute = 0
			},
			new NextTipInfo
			{
				Title = "推迟5分钟提醒",
				minute = 5
			},
			new NextTipInfo
			{
				Title = "推迟10分钟提醒",
				minute = 10
			},
			new NextTipInfo
			{
				Title = "推迟15分钟提醒",
				minute = 15
			},
			new NextTipInfo
			{
				Title = "推迟半小时提醒",
				minute = 30
			},
			new NextTipInfo
			{
				Title = "推迟1小时提醒",
				minute = 60
			},
			new NextTipInfo
			{
				Title = "推迟到明天提醒",
				minute = 1440
			}
		});
		// isProcUse makes the SelectedIndexChanged handler return at once, so setting index 0 here
		// writes nothing to the database.
		isProcUse = true;
		ryComboBox1.SelectedIndex = 0;
		LblTimeStr.Text = "弹窗时间:" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm");
		// For example, AutoCloseMinute 2 gives 120 seconds, while zero or less turns the countdown
		// off and hides its label.
		_CloseSecond = Obvitec_Info.AutoCloseMinute * 60;
		_HaveCloseMinute = Obvitec_Info.AutoCloseMinute > 0;
		if (!_HaveCloseMinute)
		{
			LblCloseTime.Visible = false;
		}
		sound.Volume = Obvitec_Info.MusicVolume / 100f;
		isProcUse = false;
	}

	public void PlaySound(string path)
	{
		string _path = RyFiles.GetRealPath(path);
		// A path with no backslash is treated as a bare file name under the sound folder.
		if (_path.IndexOf("\\") == -1)
		{
			_path = Obvitec_Info.SysDbFolder + "\\animation\\sound\\" + _path;
		}
		new System.Threading.Thread(delegate()
		{
			sound.Play(_path);
		}).Start();
	}

	private void BtnOK_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void FrmTip_Resize(object sender, EventArgs e)
	{
		panelEx1.Refresh();
	}

	private void ryComboBox1_SelectedIndexChanged(object sender, EventArgs e)
	{
		if (isProcUse)
		{
			return;
		}
		NextTipInfo ninfo = (NextTipInfo)ryComboBox1.SelectedItem;
		IDbInterface IDB = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
		// Minute 0 only opens and frees the connection, and Free runs whether or not a tip was
		// added.
		if (IDB.ConnDb(Obvitec_Db.SQLConnStr) == 1 && ninfo.minute != 0)
		{
			Obvitec_Db.AddTip(TxtTitle.Text, labelTx1.Text, DateTime.Now.AddMinutes(ninfo.minute), 1, RunTimeStr);
			Close();
		}
		IDB.Free();
	}

	private void FrmTip_Load(object sender, EventArgs e)
	{
		timer1.Enabled = true;
	}

	private void timer1_Tick(object sender, EventArgs e)
	{
		if (_HaveCloseMinute)
		{
			_CloseSecond--;
			// The count drops before the check, so 120 first shows 119, and the form closes on the
			// tick that reaches 0.
			if (_CloseSecond > 0)
			{
				LblCloseTime.Text = "本界面将在 " + GetSecondStr(_CloseSecond) + " 后关闭";
				return;
			}
			timer1.Enabled = false;
			Close();
		}
	}

	private void FrmTip_FormClosing(object sender, FormClosingEventArgs e)
	{
		sound.Stop();
	}
}
