/*
 * Shows a maximized, borderless, topmost reminder window. The window carries a clock that updates
 * every second and an optional countdown that closes it after Obvitec_Info.AutoCloseMinute
 * minutes. A snooze menu writes a new tip through Obvitec_Db.AddTip and then closes the window.
 * AddCustomShow can fill panel1 with birthday, anniversary and countdown tiles built from an XML
 * string, and PlaySound plays audio on a background thread that FormClosing stops. Callers set
 * TxtTitle, labelTx1, RunTimeStr and gif_path before the form loads, because Load uses the title
 * or gif_path to pick the picture, and snoozing copies the title, content and RunTimeStr into the
 * new tip.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using quadaDex;
using quadaDexDb;
using System.Threading;
using System.IO;
using TimeClock.API;

namespace TimeClock.DbOp
{
    public partial class FrmFullScreenTip : Form
    {
        public int Id { get; set; } = 0;
        /// <summary>
        /// Passed unchanged into every tip that a snooze menu item creates.
        /// </summary>
        public String RunTimeStr { get; set; } = "";
        public int isTemp { get; set; } = 0;
        /// <summary>
        /// When non-empty, Load shows this file directly; when empty, Load looks up a picture in
        /// gif.db by matching keywords against the title.
        /// </summary>
        public String gif_path { get; set; } = "";

        /// <summary>
        /// Shared by the PlaySound thread and FormClosing, which stops it.
        /// </summary>
        SoundPlay sound = new SoundPlay();
        /// <summary>
        /// Seconds left before auto-close, decremented once per timer tick; only used when
        /// _HaveCloseMinute is true.
        /// </summary>
        int _CloseSecond = -1;
        bool _HaveCloseMinute = false;

        public FrmFullScreenTip() {
            InitializeComponent();
            LblTimeStr.Text = "弹窗时间:" + DateTime.Now.ToString("yyyy年MM月dd日 HH:mm");
            DateTime now = DateTime.Now;
            LblTime.Text = DateTime.Now.ToString("HH:mm:ss");
            timer1.Enabled = true;

            //合计5分钟以后，以5分钟为一段时间
            int m = 5 - (now.Minute % 5);
            // Items 0 and 1 get DateTime tags at the next 5-minute boundary and one minute before
            // it. At 10:07, m = 3, so they target 10:09 and 10:10. At 10:09, m = 1, so item 0
            // would be the current minute and is hidden. ContextMenuStrip1_Opening rewrites these
            // two by index, so they must be added first.
            contextMenuStrip1.Items.Add("推迟到" + now.AddMinutes(m - 1).ToString("HH:mm") + "提醒").Tag = now.AddMinutes(m - 1);
            if (m <= 1) {
                contextMenuStrip1.Items[0].Visible = false;
            }
            contextMenuStrip1.Items.Add("推迟到" + now.AddMinutes(m).ToString("HH:mm") + "提醒").Tag = now.AddMinutes(m);

            // Int tags are minutes after the click time; 60 * 24 = 1440 minutes makes the tomorrow
            // option fire 24 hours later.
            contextMenuStrip1.Items.Add("推迟1分钟提醒").Tag = 1;
            contextMenuStrip1.Items.Add("推迟2分钟提醒").Tag = 2;
            contextMenuStrip1.Items.Add("推迟5分钟提醒").Tag = 5;
            contextMenuStrip1.Items.Add("推迟10分钟提醒").Tag = 10;
            contextMenuStrip1.Items.Add("推迟15分钟提醒").Tag = 15;
            contextMenuStrip1.Items.Add("推迟半小时提醒").Tag = 30;
            contextMenuStrip1.Items.Add("推迟1小时提醒").Tag = 60;
            contextMenuStrip1.Items.Add("推迟到明天提醒").Tag = 60 * 24;
            // Every item shares one click handler, which branches on the tag's type.
            for (int i = 0; i < contextMenuStrip1.Items.Count; i++) {
                contextMenuStrip1.Items[i].Click += new EventHandler(FrmFullScreenTip_Click);
            }
            // For example, a setting of 3 gives 180 seconds; a setting of zero or less turns the
            // countdown off and hides its label.
            _CloseSecond = Obvitec_Info.AutoCloseMinute * 60;
            _HaveCloseMinute = Obvitec_Info.AutoCloseMinute > 0;
            if (!_HaveCloseMinute) {
                LblCloseTime.Visible = false;
            }
            // MusicVolume is read as a percentage, so 80 becomes 0.8f.
            sound.Volume = Obvitec_Info.MusicVolume / 100.0f;
        }

        #region 自定义界面
        /// <summary>
        /// 添加自定义显示列表
        /// </summary>
        public void AddCustomShow(String CustomShowXML, DateTime NextTipTime) {
            // Only an exact empty string returns early, leaving panel1 untouched.
            if (CustomShowXML == "") { return; }
            quadaDex.Storage st = new quadaDex.Storage(CustomShowXML);
            st.SelectNodeBySet();
            // Attributes are numbered from 1 (CsType1 to CsTypeN for Count N); missing ones fall
            // back to the defaults given, such as type 1 and day 1.
            int Count = st.GetAttrValue("Count", 0);
            Color[] colors = { Color.Magenta, Color.LightCoral, Color.YellowGreen, Color.SeaGreen, Color.DeepSkyBlue, Color.MediumPurple, Color.MediumOrchid, Color.Fuchsia };
            // ListX lays the tiles into panel1, at most 6 per row with 15 px horizontal spacing;
            // ReDraw2 runs once after all tiles are added.
            ListX listX = new ListX(panel1);
            listX.MaxColCount = 6;
            listX.spaceX = 15;
            for (int i = 0; i < Count; i++) {
                CustomShowInfo csi = new CustomShowInfo();
                csi.Type = st.GetAttrValue("CsType" + (i + 1).ToString(), 1);
                csi.Name = st.GetAttrValue("CsName" + (i + 1).ToString(), "");
                csi.IsLunar = st.GetAttrValue("CsIsLunar" + (i + 1).ToString(), false);
                csi.Year = st.GetAttrValue("CsYear" + (i + 1).ToString(), 1);
                csi.Month = st.GetAttrValue("CsMonth" + (i + 1).ToString(), 1);
                csi.Day = st.GetAttrValue("CsDay" + (i + 1).ToString(), 1);
                // Seeding each Random from a new GUID hash gives each tile an independent color
                // pick even when several are made in the same instant.
                Random r = new Random(Guid.NewGuid().GetHashCode());

                switch (csi.Type) {
                    case 0:
                            {
                                // Whole days from today to the tip date. A positive value shows
                                // "N天后", a negative one "N天前", and zero leaves AgeUnit unset.
                                int cDay = (NextTipTime.Date - DateTime.Now.Date).TotalDays.ToInt();
                                CustomShow.BirthDayUI cbu = new CustomShow.BirthDayUI();
                                cbu.Title = csi.Name;
                                cbu.DateStr = csi.DateStr;
                                if (cDay > 0) {
                                    cbu.AgeUnit = "岁(" + cDay.ToString() + "天后)";
                                } else if (cDay < 0) {
                                    cbu.AgeUnit = "岁(" + (-cDay).ToString() + "天前)";
                                }
                                // Age is the tip year minus the start year, minus one if this
                                // year's date is still after the tip date. Born 1990-12-01 with a
                                // tip on 2024-06-01 gives 34, then 33. A lunar date is first
                                // converted to its solar day in the tip year; if that conversion
                                // fails, no adjustment is made.
                                int age = NextTipTime.Year - csi.Year;
                                if (csi.IsLunar) {
                                    int year = 0, month = 0, day = 0;
                                    if (ChinaDate.GetDayFromLunar(NextTipTime.Year, csi.Month, csi.Day, false, out year, out month, out day)) {
                                        DateTime dt = new DateTime(year, month, day);
                                        if (dt > NextTipTime.Date) {
                                            age--;
                                        }
                                    }
                                } else {
                                    DateTime dt = new DateTime(NextTipTime.Year, csi.Month, csi.Day);
                                    if (dt > NextTipTime.Date) {
                                        age--;
                                    }
                                }
                                cbu.Age = age.ToString();
                                cbu.BackColor = colors[r.Next(0, colors.Length)];
                                listX.Add(cbu);
                            }
                            break;
                    // Same calculation as type 0; only the unit text says anniversaries instead of
                    // years of age.
                    case 1:
                            {
                                int cDay = (NextTipTime.Date - DateTime.Now.Date).TotalDays.ToInt();
                                CustomShow.BirthDayUI cbu = new CustomShow.BirthDayUI();
                                cbu.Title = csi.Name;
                                cbu.DateStr = csi.DateStr;
                                if (cDay > 0) {
                                    cbu.AgeUnit = "周年(" + cDay.ToString() + "天后)";
                                } else if (cDay < 0) {
                                    cbu.AgeUnit = "周年(" + (-cDay).ToString() + "天前)";
                                }
                                int age = NextTipTime.Year - csi.Year;
                                if (csi.IsLunar) {
                                    int year = 0, month = 0, day = 0;
                                    if (ChinaDate.GetDayFromLunar(NextTipTime.Year, csi.Month, csi.Day, false, out year, out month, out day)) {
                                        DateTime dt = new DateTime(year, month, day);
                                        if (dt > NextTipTime.Date) {
                                            age--;
                                        }
                                    }
                                } else {
                                    DateTime dt = new DateTime(NextTipTime.Year, csi.Month, csi.Day);
                                    if (dt > NextTipTime.Date) {
                                        age--;
                                    }
                                }
                                cbu.Age = age.ToString();
                                cbu.BackColor = colors[r.Next(0, colors.Length)];
                                listX.Add(cbu);
                            }
                            break;
                    // Counts down to a fixed date built from csi.Year, not the tip year. A
                    // negative day count shows "过期" with the absolute value, zero or more shows
                    // "还有", and a failed lunar conversion shows "未知". Types other than 0, 1 and 2
                    // add no tile.
                    case 2:
                            {
                                CustomShow.DJSDayUI ddu = new CustomShow.DJSDayUI();
                                ddu.Title = csi.Name;
                                ddu.DateStr = csi.DateStr;
                                int day = -1;
                                bool isRight = true;
                                if (csi.IsLunar) {
                                    int year = 0, month = 0, dd = 0;
                                    if (ChinaDate.GetDayFromLunar(csi.Year, csi.Month, csi.Day, false, out year, out month, out dd)) {
                                        DateTime dt = new DateTime(year, month, dd);
                                        // Both dates are at midnight, so TotalDays is a whole
                                        // number before the string round trip to int.
                                        day = (dt - DateTime.Now.Date).TotalDays.ToString().ToInt();
                                    } else {
                                        isRight = false;
                                    }
                                } else {
                                    DateTime dt = new DateTime(csi.Year, csi.Month, csi.Day);
                                    day = (dt - DateTime.Now.Date).TotalDays.ToString().ToInt();
                                }
                                if (!isRight) {
                                    ddu.Day = "未知";
                                } else {
                                    if (day < 0) {
                                        ddu.DayBefore = "过期";
                                        ddu.Day = (-day).ToString();
                                    } else {
                                        ddu.DayBefore = "还有";
                                        ddu.Day = day.ToString();
                                    }
                                }
                                ddu.BackColor = colors[r.Next(0, colors.Length)];
                                listX.Add(ddu);
                            }
                            break;
                }
            }
            listX.ReDraw2();
        }
        #endregion
        #region 声音
        /// <summary>
        /// A resolved path with no backslash is treated as a bare file name under
        /// SysDbFolder\animation\sound. Playback runs on a new thread so the UI is not blocked.
        /// </summary>
        public void PlaySound(string path) {
            string filename = RyFiles.GetRealPath(path);
            if (filename.IndexOf("\\") == -1) {
                //数据库相对动画路径
                filename = Obvitec_Info.SysDbFolder + "\\animation\\sound\\" + filename;
            }
            Thread t = new Thread(new ParameterizedThreadStart((a) => {
                sound.Play(filename);
            }));
            t.Start();
        }
        #endregion
        #region 显示动画
        /// <summary>
        /// The whole file is read into memory and closed before decoding, so the image comes from a
        /// MemoryStream rather than the open file. A missing file leaves the current image in
        /// place; any exception clears it.
        /// </summary>
        public void LoadFromFile(String path) {
            try {
                if (!File.Exists(path)) {
                    return;
                }
                FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
                Byte[] imageRaw = new Byte[fs.Length];
                fs.Read(imageRaw, 0, imageRaw.Length);
                fs.Close();
                MemoryStream ms = new MemoryStream(imageRaw);
                pictureBox1.Image = Image.FromStream(ms);
            } catch (Exception ex) {
                pictureBox1.Image = null;
            }
        }
        #endregion

        #region 菜单
        /// <summary>
        /// Opens a database connection on each click and adds a tip only when ConnDb returns 1. Int
        /// tags schedule the tip that many minutes from now; DateTime tags must still be in the
        /// future, otherwise a warning is shown and the form stays open. Free runs whether or not
        /// the connection succeeded.
        /// </summary>
        void FrmFullScreenTip_Click(object sender, EventArgs e) {
            ToolStripItem tsi = (ToolStripItem)sender;
            quadaDexDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.SQLConnStr) == 1) {
                switch (tsi.Tag.GetType().ToString()) {
                    case "System.Int32":
                        int s = (int)tsi.Tag;
                        if (s > 0) {
                            Obvitec_Db.AddTip(TxtTitle.Text, labelTx1.Text, DateTime.Now.AddMinutes(s.ToInt()), 1, RunTimeStr);
                            Close();
                        }
                        break;
                    case "System.DateTime":
                        DateTime dt = (DateTime)tsi.Tag;
                        // The tag was fixed when the menu opened, so a menu left open past that
                        // minute leads to the warning.
                        if (dt > DateTime.Now) {
                            Obvitec_Db.AddTip(TxtTitle.Text, labelTx1.Text, dt, 1, RunTimeStr);
                            Close();
                        } else {
                            MessageBox.Show("当前时间已经过期,请选择合适的时间。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        break;
                }
            }
            db.Free();
        }
        private void BtnClose_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Drops the menu from the button's bottom-left corner.
        /// </summary>
        private void BtnTuichi_Click(object sender, EventArgs e) {
            ryControls.ButtonEx btn = (ryControls.ButtonEx)sender;
            Point pt = new Point(0, btn.Height);
            contextMenuStrip1.Show(btn, pt);
        }
        #endregion

        #region 定时自动关闭
        /// <summary>
        /// Splits a number of seconds into hours, minutes and seconds and leaves out parts that are
        /// zero. 3725 gives "1小时2分钟5秒", 120 gives "2分钟", and 0 gives an empty string.
        /// </summary>
        internal static String GetSecondStr(int size) {
            String v = "";
            int h = size / 60 / 60;
            if (h > 0) {
                v = h.ToString() + "小时";
            }
            int m = (size - h * 3600) / 60;
            if (m > 0) {
                v = v + m.ToString() + "分钟";
            }
            int s = size - h * 3600 - m * 60;
            if (s > 0) {
                v = v + s.ToString() + "秒";
            }
            return v;
        }

        /// <summary>
        /// Each 1000 ms tick refreshes the clock. With auto-close on, 180 seconds shows 179 after
        /// the first tick and closes on the 180th. The timer is turned off before Close so no later
        /// tick calls Close again.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            LblTime.Text = DateTime.Now.ToString("HH:mm:ss");
            if (_HaveCloseMinute) {
                _CloseSecond--;
                if (_CloseSecond > 0) {
                    LblCloseTime.Text = "本界面将在 " + GetSecondStr(_CloseSecond) + " 后关闭";
                } else {
                    timer1.Enabled = false;
                    Close();
                }
            }
        }
        #endregion

        /// <summary>
        /// gif.db lines have the form "key|file1|file2…". Empty lines and lines without '|' are
        /// skipped. The first line whose key occurs in the title picks a random file from index 1
        /// up; if that file is missing, the scan moves on to the next line. If the file cannot be
        /// read, nothing is shown.
        /// </summary>
        private void FrmFullScreenTip_Load(object sender, EventArgs e) {
            if (gif_path.Length == 0) {
                //获取关键词替换图片
                String fname = TxtTitle.Text;
                String[] lines = RyFiles.ReadAllLines(Obvitec_Info.SysDbFolder + @"\animation\gif.db");
                if (lines == null) { return; }
                for (var i = 0; i < lines.Length; i++) {
                    if (lines[i] == "") { continue; }
                    String[] v = lines[i].Split(new char[] { '|' });
                    if (v.Length <= 1) { continue; }
                    var key = v[0];
                    if (fname.IndexOfEx(key) < 0) {
                        continue;
                    }
                    Random rd = new Random();
                    String fileName = v[rd.Next(1, v.Length)];
                    String FullPath = Obvitec_Info.SysDbFolder + @"\animation\" + fileName;
                    if (!File.Exists(FullPath)) {
                        continue;
                    }
                    LoadFromFile(FullPath);
                    break;
                }
            } else {
                LoadFromFile(gif_path);
            }
        }

        /// <summary>
        /// Recomputes the two boundary items against the current time, since the form may have been
        /// open for minutes; the visibility rule matches the constructor's.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e) {
            DateTime now = DateTime.Now;
            //合计5分钟以后，以5分钟为一段时间
            int m = 5 - (now.Minute % 5);
            contextMenuStrip1.Items[0].Text = "推迟到" + now.AddMinutes(m - 1).ToString("HH:mm") + "提醒";
            contextMenuStrip1.Items[0].Tag = now.AddMinutes(m - 1);
            contextMenuStrip1.Items[0].Visible = (m > 1);
            contextMenuStrip1.Items[1].Text = "推迟到" + now.AddMinutes(m).ToString("HH:mm") + "提醒";
            contextMenuStrip1.Items[1].Tag = now.AddMinutes(m);
        }

        /// <summary>
        /// Stops audio started by PlaySound so it does not outlast the window.
        /// </summary>
        private void FrmFullScreenTip_FormClosing(object sender, FormClosingEventArgs e) {
            sound.Stop();
        }
    }
}
