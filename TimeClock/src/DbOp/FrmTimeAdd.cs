/*
 * Backs the dialog that creates or edits one timed reminder row. The constructor fills the lists
 * and defaults, GetInfo loads a saved row into the controls, and BtnOK_Click turns the controls
 * back into columns plus XML settings and writes them. The schedule-type radio buttons swap which
 * option panels are visible and copy the time of day between the two time pickers. GetRunTimeStr
 * reads those same controls to build the readable schedule text that is shown in the preview label
 * and saved with the row. Do-not-disturb periods and custom-display entries are table rows whose
 * Tag holds the data object, and each is added through a child dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using quadaDex;
using ryControls;

namespace TimeClock.DbOp
{
    public partial class FrmTimeAdd : Form
    {
        /// <summary>
        /// Table this dialog reads and writes. The recalculation query after saving names the same
        /// table directly, so both must change together.
        /// </summary>
        public string tableName = "Dingshi";

        /// <summary>
        /// Modal wrapper set by the opener. The OK and Cancel handlers report their result through
        /// it, and skip that step when it is null.
        /// </summary>
        public quadaDex.ModalForm mr = null;

        /// <summary>
        /// Picture path as loaded from the saved settings. On save, if it pointed into the user
        /// image folder and the user picked something else, that stored copy is deleted.
        /// </summary>
        string ImgPath = "";

        /// <summary>
        /// Any value of 1 or more saves with an INSERT. 0 or below saves with an UPDATE keyed on
        /// selectId.
        /// </summary>
        public int isAdd = 1;//1添加，0修改

        /// <summary>
        /// Primary key of the edited row, filled by GetInfo. It is only used when isAdd is below 1.
        /// </summary>
        public int selectId = -1;//修改的时候，代表数据库中主键值

        /// <summary>
        /// Calendar index (0 solar, 1 lunar) that CbbLunar held before its latest change, so its
        /// handler can still read the old month and day lists. It is -1 until the first change.
        /// </summary>
        int last_lunar_y_value = -1;
        /// <summary>
        /// While true, the tree's AfterSelect handler returns at once. This way, selections made by
        /// code do not overwrite the group icon and label or hide the drop-down.
        /// </summary>
        bool proc_AfterSelect = false;
        /// <summary>
        /// Takes the image list used for group icons in the tree. Several assignments below fire
        /// event handlers, so their order matters.
        /// </summary>
        public FrmTimeAdd(ImageList imglist)
        {
            InitializeComponent();
            // Checking this radio fires RbTheTime_CheckedChanged, which copies Dt_StartTime into
            // DtTime. The pickers are set afterwards so the ten-minute-ahead default is what
            // stays.
            RbTheTime.Checked = true;
            DtDay.Value = DateTime.Now.AddMinutes(10);
            DtTime.Value = DateTime.Now.AddMinutes(10);
            Dt_StartDate.Value = DateTime.Now;
            Dt_StartTime.Value = DateTime.Now;

            // The picture controls start disabled because ChkShowPic starts unchecked, and its
            // handler only runs on a change.
            CbbShowPic.Enabled = false;
            BtnSelectPic.Enabled = false;

            // Preselect the first entries of the month-by-weekday lists so the preview and the
            // saved indices never come from an empty selection.
            CbbWeekIndexByMonth.SelectedIndex = 0;
            CbbWeekByMonth.SelectedIndex = 0;


            // Built-in actions come first, followed by any extra actions from Custom.ActionList.
            // Saved rows match them by Id, not by position. ShowFileUI and ShowPramUI decide
            // whether the file/URL row and the command-line row are shown.
            CbbAction.Items.AddRange(new ActionInfo[] {
            new ActionInfo(){Title="不执行任何动作",Id="NoAction"},
            new ActionInfo(){Title="重启电脑",Id="Reboot"},
            new ActionInfo(){Title="关闭电脑",Id="Shutdown"},
            new ActionInfo(){Title="注销电脑",Id="Logoff"},
            new ActionInfo(){Title="打开网页",Id="OpenUrl",ShowFileUI=true,File_Title="打开网址:"},
            new ActionInfo(){Title="打开文件",Id="OpenFile",File_Filter="所有文件|*.*",ShowFileUI=true,ShowPramUI=true},
            new ActionInfo(){Title="电脑静音",Id="Mute_On"},
            new ActionInfo(){Title="取消静音",Id="Mute_Off"},
            new ActionInfo(){Title="语音朗读",Id="Speaker",ShowFileUI=true,File_Title="朗读文本:"},
            new ActionInfo(){Title="时间同步",Id="TimeSync"},
            });

            for (int i = 0; i < Custom.ActionList.Count; i++)
            {
                CbbAction.Items.Add(Custom.ActionList[i]);
            }
            // Raises CbbAction_SelectedIndexChanged, which lays out the file row for the first
            // action. That entry sets neither display flag.
            CbbAction.SelectedIndex = 0;


            // The designer's plain string items are replaced with TimeInfo objects so the save
            // code can read Minute directly. For example, 1440 is one day, 10080 one week and
            // 43200 thirty days.
            this.CbbEarlierTime.Items.Clear();
            this.CbbEarlierTime.Items.AddRange(new TimeInfo[] {
                new TimeInfo(){Title="1分钟",Minute=1},
                new TimeInfo(){Title="2分钟",Minute=2},
                new TimeInfo(){Title="3分钟",Minute=3},
                new TimeInfo(){Title="5分钟",Minute=5},
                new TimeInfo(){Title="10分钟",Minute=10},
                new TimeInfo(){Title="15分钟",Minute=15},
                new TimeInfo(){Title="30分钟",Minute=30},
                new TimeInfo(){Title="1小时",Minute=60},
                new TimeInfo(){Title="2小时",Minute=120},
                new TimeInfo(){Title="3小时",Minute=180},
                new TimeInfo(){Title="1天",Minute=1440},
                new TimeInfo(){Title="2天",Minute=2880},
                new TimeInfo(){Title="3天",Minute=4320},
                new TimeInfo(){Title="5天",Minute=7200},
                new TimeInfo(){Title="7天",Minute=10080},
                new TimeInfo(){Title="15天",Minute=21600},
                new TimeInfo(){Title="30天",Minute=43200}
            });
            // Disabled and greyed until ChkEarlierTime is ticked. The first entry, one minute, is
            // the default.
            CbbEarlierTime.Enabled = false;
            CbbEarlierTime.SelectedIndex = 0;
            CbbEarlierTime.ForeColor = CbbEarlierTime.Enabled ? Color.Black : Color.Gray;
            string week; int modtype;
            // Fill the preview from the one-off default time set above.
            LblTimeStr.Text = "软件将在以下时刻进行提醒:" + GetRunTimeStr(out week, out modtype);

            CbbDisturbed.SelectedIndex = 0;

            // Selecting the solar calendar fires CbbLunar_SelectedIndexChanged. With
            // last_lunar_y_value still -1, that handler fills the yearly month and day lists from
            // today's date.
            CbbLunar.SelectedIndex = 0;

            // Loading the tree from the saved group XML may change its selection. The flag stops
            // AfterSelect from replacing the default icon and text set just below, or hiding the
            // panel.
            proc_AfterSelect = true;

            ctlTreeView1.ImageList = imglist;

            pictureBox1.Image = Obvitec_Db.GetGroupImg("1");
            TxtKeys.Text = "所有提醒";

            ctlTreeView1.LoadFromXMLText(Obvitec_Db.GetSetting("TipGroup", ""));
            proc_AfterSelect = false;

            // Clicking the group box, its icon or its border opens the tree drop-down. Clicks on
            // the form, the title, the content or the tab control close it again.
            TxtKeys.MouseDown += TxtKeys_MouseDown;
            pictureBox1.MouseDown += TxtKeys_MouseDown;
            PnlKeys.MouseDown += TxtKeys_MouseDown;

            //失去焦点,全局的都要
            this.MouseDown += KeysLeave_MouseDown;
            txtName.MouseDown += KeysLeave_MouseDown;
            TxtContent.MouseDown += KeysLeave_MouseDown;
            tabControl1.MouseDown += KeysLeave_MouseDown;

            // Sound choices come from the user's sound folder first, then the bundled folder. Each
            // item keeps the full path and displays only the file name.
            if (Directory.Exists(Obvitec_Info.UserDbFolder + @"\sound\"))
            {
                string[] files = Directory.GetFiles(Obvitec_Info.UserDbFolder + @"\sound\");
                for (int i = 0; i < files.Length; i++)
                {
                    this.CbbSound.Items.Add(new SoundInfo() { Name = Path.GetFileName(files[i]), Path = files[i] });
                }
            }
            if (Directory.Exists(Obvitec_Info.SysDbFolder + @"\animation\sound\"))
            {
                string[] files = Directory.GetFiles(Obvitec_Info.SysDbFolder + @"\animation\sound\");
                for (int i = 0; i < files.Length; i++)
                {
                    this.CbbSound.Items.Add(new SoundInfo() { Name = Path.GetFileName(files[i]), Path = files[i] });
                }

                // FindStringExact matches the displayed text, which is SoundInfo.Name. So this
                // selects the bundled default by file name when that file exists.
                if (this.CbbSound.FindStringExact("默认提醒.wav") >= 0)
                {
                    this.CbbSound.Text = "默认提醒.wav";
                }
            }
        }
        /// <summary>
        /// Hides the group tree drop-down on any click outside it.
        /// </summary>
        private void KeysLeave_MouseDown(object sender, MouseEventArgs e)
        {
            panelEx2.Visible = false;
        }

        /// <summary>
        /// Places the drop-down directly under the group box and raises it above the tab control
        /// before showing it.
        /// </summary>
        private void TxtKeys_MouseDown(object sender, MouseEventArgs e)
        {
            panelEx2.Top = (PnlKeys.Top + PnlKeys.Height);
            panelEx2.BringToFront();
            panelEx2.Visible = true;
        }

        /// <summary>
        /// Preselects a group by key, for example when a reminder is added from inside a group. The
        /// icon and label only change when the found node has its own image index; otherwise the
        /// defaults stay.
        /// </summary>
        public void SetGroup(string groupkey)
        {
            this.proc_AfterSelect = true;
            this.ctlTreeView1.SelectedTreeByKey(groupkey);
            if (this.ctlTreeView1.SelectedNode != null)
            {
                if (this.ctlTreeView1.SelectedNode.ImageIndex != -1)
                {
                    this.pictureBox1.Image = Obvitec_Db.GetGroupImg(this.ctlTreeView1.ImageList.Images.Keys[this.ctlTreeView1.SelectedNode.ImageIndex]);
                    this.TxtKeys.Text = this.ctlTreeView1.SelectedNode.Text;
                }
            }
            this.proc_AfterSelect = false;
        }

        /// <summary>
        /// Loads the row with the given id into the controls for editing. Nothing changes if the
        /// connection fails or the row is missing, but the provider is freed in both cases.
        /// </summary>
        public void GetInfo(int id)
        {
            this.selectId = id;

            quadaDexDb.DataProvider dp = new quadaDexDb.DataProvider();
            quadaDexDb.IDbInterface idbInterface = Obvitec_Db.CreateDataProvider( Obvitec_Db.dataType);
            if (idbInterface.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                DataSet ds = idbInterface.ReadData(tableName, id.ToString());
                if (dp.HaveData(ds))
                {
                    DataRow dr = ds.Tables[0].Rows[0];

                    // The flag stays raised while the stored group is selected, so AfterSelect
                    // does not run its own icon fallback or hide the drop-down.
                    this.proc_AfterSelect = true;
                    this.ctlTreeView1.SelectedTreeByKey(dr["GroupKey"].ToString());
                    if (this.ctlTreeView1.SelectedNode != null)
                    {
                        if (this.ctlTreeView1.SelectedNode.ImageIndex != -1)
                        {
                            this.pictureBox1.Image = Obvitec_Db.GetGroupImg(this.ctlTreeView1.ImageList.Images.Keys[this.ctlTreeView1.SelectedNode.ImageIndex]);
                            this.TxtKeys.Text = this.ctlTreeView1.SelectedNode.Text;
                        }
                    }
                    this.proc_AfterSelect = false;

                    // Checking a mode radio fires its handler, which swaps panels and copies
                    // DtTime into Dt_StartTime. The pickers are filled after this so the stored
                    // times win. An unknown modtype leaves the default one-off mode.
                    switch (dr["modtype"].ToInt())
                    {
                        case TipType.tip_minute: this.RbMinute.Checked = true; break;
                        case TipType.tip_hour: this.RbHour.Checked = true; break;
                        case TipType.tip_day: this.RbDay.Checked = true; break;
                        case TipType.tip_thetime: this.RbTheTime.Checked = true; break;
                        case TipType.tip_week: this.RbWeek.Checked = true; break;
                        case TipType.tip_month: this.RbMonth.Checked = true; break;
                        case TipType.tip_year: this.RbYear.Checked = true; break;
                        case TipType.tip_winstart: this.RbWinStart.Checked = true; break;
                    }
                    this.txtName.Text = dr["MsgTitle"].ToString();
                    this.TxtContent.Text = dr["MsgText"].ToString();

                    // RunTime feeds both the date picker and the time picker, and StartTime feeds
                    // both start pickers. Each picker shows only its own date or time part.
                    this.NumInterval.Value = dr["Interval"].ToDecimal();
                    this.DtDay.Value = dr["RunTime"].ToDateTime();
                    this.DtTime.Value = dr["RunTime"].ToDateTime();
                    this.Dt_StartDate.Value = dr["StartTime"].ToDateTime();
                    this.Dt_StartTime.Value = dr["StartTime"].ToDateTime();

                    this.ChkEnabled.Checked = dr["Enabled"].ToBool();
                    // The table stores NoShow, and the checkbox shows its opposite.
                    this.ChkAllowShow.Checked = !dr["NoShow"].ToBool();

                    //免打扰的赋值
                    quadaDex.Storage sm = new quadaDex.Storage(dr["ExceptXML"].ToString());
                    // Do-not-disturb XML holds a type, a count and attributes numbered from 1.
                    // Type 1 selects "only inside these periods"; any other value selects "skip
                    // these periods".
                    sm.SelectNodeBySet();
                    int exc_type = sm.GetAttrValue("ExceptionType", 0);
                    int exc_count = sm.GetAttrValue("ExceptionCount", 0);
                    if (exc_type == 1)
                    {
                        CbbDisturbed.SelectedIndex = 1;
                    }
                    else
                    {
                        CbbDisturbed.SelectedIndex = 0;
                    }
                    for (int i = 0; i < exc_count; i++)
                    {
                        string str = "";
                        DateInfo info = new DateInfo();
                        info.iType = sm.GetAttrValue("ExType" + (i + 1).ToString(), 1);
                        info.start = sm.GetAttrValue("ExStart" + (i + 1).ToString(), DateTime.Now);
                        info.end = sm.GetAttrValue("ExEnd" + (i + 1).ToString(), DateTime.Now);
                        info.start_week = sm.GetAttrValue("ExStartWeek" + (i + 1).ToString(), 1);
                        info.end_week = sm.GetAttrValue("ExEndWeek" + (i + 1).ToString(), 1);
                        info.des = sm.GetAttrValue("Des" + (i + 1).ToString(), "");
                        // iType 1 is an absolute date-time range, 2 is a weekday range, and
                        // anything else is a daily clock range. For example, a start of 22:00 and
                        // an end of 07:00 is listed as every day 22:00 to 07:00. Periods added by
                        // hand follow the same rule.
                        if (info.iType == 1)
                        {
                            str = info.start.ToString("yyyy-MM-dd HH:mm") + " 到 " + info.end.ToString("yyyy-MM-dd HH:mm");
                        }
                        else if (info.iType == 2)
                        {
                            if (info.start_week == info.end_week)
                            {
                                str = "每周" + quadaDex.RyDate.GetWeekName(info.start_week);
                            }
                            else
                            {
                                str = "周" + quadaDex.RyDate.GetWeekName(info.start_week) + " 到 周" + quadaDex.RyDate.GetWeekName(info.end_week);
                            }
                        }
                        else
                        {
                            str = "每天 " + info.start.ToString("HH:mm") + " 到 " + info.end.ToString("HH:mm");
                        }
                        // The row's Tag carries the DateInfo, and BtnOK_Click reads the data back
                        // from there. The cell text is for display only.
                        XPTable.Models.Row r = new XPTable.Models.Row() { Tag = info };
                        r.Cells.Add(new XPTable.Models.Cell(str));
                        r.Cells.Add(new XPTable.Models.Cell(sm.GetAttrValue("Des" + (i + 1).ToString(), "")));
                        this.table1.TableModel.Rows.Add(r);
                    }
                    // The tab caption shows how many periods are listed.
                    this.tabPage3.Text = "免打扰(" + this.table1.TableModel.Rows.Count.ToString() + ")";


                    //自定义显示的赋值
                    quadaDex.Storage sm2 = new quadaDex.Storage(dr["CustomShow"].ToString());
                    // Custom-display entries use the same numbered-attribute layout, with their
                    // own Count attribute.
                    sm2.SelectNodeBySet();
                    exc_count = sm2.GetAttrValue("Count", 0);
                    for (int i = 0; i < exc_count; i++)
                    {
                        CustomShowInfo info = new CustomShowInfo();
                        info.Type = sm2.GetAttrValue("CsType" + (i + 1).ToString(), 1);
                        info.Name = sm2.GetAttrValue("CsName" + (i + 1).ToString(), "");
                        info.IsLunar = sm2.GetAttrValue("CsIsLunar" + (i + 1).ToString(), false);
                        info.Year = sm2.GetAttrValue("CsYear" + (i + 1).ToString(), 1);
                        info.Month = sm2.GetAttrValue("CsMonth" + (i + 1).ToString(), 1);
                        info.Day = sm2.GetAttrValue("CsDay" + (i + 1).ToString(), 1);
                        XPTable.Models.Row r = new XPTable.Models.Row() { Tag = info };
                        r.Cells.Add(new XPTable.Models.Cell(info.TypeStr));
                        r.Cells.Add(new XPTable.Models.Cell(info.Name));
                        r.Cells.Add(new XPTable.Models.Cell(info.DateStr));
                        this.table_show.TableModel.Rows.Add(r);
                        // This runs inside the loop, so the caption keeps its plain text when
                        // there are no entries.
                        this.tabPage4.Text = "自定义显示(" + this.table_show.TableModel.Rows.Count.ToString() + ")";
                    }



                    // SetXML holds the remaining settings: action, sound, picture, weekdays, and
                    // the month or year rule.
                    quadaDex.Storage s = new quadaDex.Storage(dr["SetXML"].ToString());
                    s.SelectNodeBySet();


                    this.ChkSound.Checked = s.GetAttrValue("sound_on", true);
                    // The sound is stored as a path and compared with each item's Path. An unknown
                    // path is added as a new item whose displayed name is the path itself, and
                    // that item is selected.
                    string sound = s.GetAttrValue("sound", "tip.wav");
                    this.CbbSound.SelectedIndex = -1;
                    for (int i = 0; i < this.CbbSound.Items.Count; i++)
                    {
                        SoundInfo si = (SoundInfo)this.CbbSound.Items[i];
                        if (si.Path == sound)
                        {
                            this.CbbSound.SelectedItem = si;
                            break;
                        }
                    }
                    if (this.CbbSound.SelectedIndex == -1)
                    {
                        this.CbbSound.Items.Add(new SoundInfo() { Name = sound, Path = sound });
                        this.CbbSound.SelectedIndex = this.CbbSound.Items.Count - 1;
                    }


                    // ImgPath keeps the loaded value so the save can tell whether the picture
                    // changed.
                    this.ChkShowPic.Checked = s.GetAttrValue("showpic_on", false);
                    ImgPath = s.GetAttrValue("showpic", "");
                    this.CbbShowPic.Text = ImgPath;
                    this.ChkNoShowTip.Checked = s.GetAttrValue("NoShowTip", false);

                    string actid = s.GetAttrValue("ActionId");
                    string file = s.GetAttrValue("File");
                    string pram = s.GetAttrValue("Pram");

                    // week is seven characters, Monday first, and a '1' at position i ticks day
                    // i+1. IndexOf starting at i returning i is the same as testing week[i]. A
                    // string of any other length leaves the boxes as they are.
                    if (RbWeek.Checked)
                    {
                        string week = s.GetAttrValue("week");
                        if (week.Length == 7)
                        {
                            this.ChkW1.Checked = (week.IndexOf("1", 0) == 0);
                            this.ChkW2.Checked = (week.IndexOf("1", 1) == 1);
                            this.ChkW3.Checked = (week.IndexOf("1", 2) == 2);
                            this.ChkW4.Checked = (week.IndexOf("1", 3) == 3);
                            this.ChkW5.Checked = (week.IndexOf("1", 4) == 4);
                            this.ChkW6.Checked = (week.IndexOf("1", 5) == 5);
                            this.ChkW7.Checked = (week.IndexOf("1", 6) == 6);
                        }
                    }

                    if (RbMonth.Checked)
                    {
                        // month_mode 0 means a day of the month, optionally counted from the end;
                        // any other value means the n-th weekday. CbbDay was filled by
                        // RbMonth_CheckedChanged when the month radio was checked above.
                        int mode = s.GetAttrValue("month_mode", 0);
                        if (mode == 0)
                        {
                            RbDayByMonth.Checked = true;
                            this.ChkRevDay.Checked = s.GetAttrValue("revday", false);
                            int day = s.GetAttrValue("day", -1);
                            if (day.IsInRange(0, 29))
                            {
                                CbbDay.SelectedIndex = day;
                            }
                        }
                        else
                        {
                            RbWeekByMonth.Checked = true;

                            // week_m runs from 1 (Monday) to 7 (Sunday). Out-of-range values fall
                            // back to Monday.
                            int week = s.GetAttrValue("week_m", 1);
                            if (!week.IsInRange(1, 7))
                            {
                                week = 1;
                            }
                            CbbWeekByMonth.SelectedIndex = week - 1;

                            // weekindex_m 1 to 4 picks the first to fourth entry, and -1 picks the
                            // last one; any other value becomes 1. For example, -1 with five items
                            // selects index 4.
                            int weekindex = s.GetAttrValue("weekindex_m", 1);
                            if (!weekindex.IsInRange(1, 4) && weekindex != -1)
                            {
                                weekindex = 1;
                            }
                            if (weekindex > 0)
                            {
                                CbbWeekIndexByMonth.SelectedIndex = weekindex - 1;
                            }
                            else
                            {
                                CbbWeekIndexByMonth.SelectedIndex = CbbWeekIndexByMonth.Items.Count - 1;
                            }

                            ChkWeekTypeByMonth.Checked = s.GetAttrValue("weektype_m", false);
                        }
                    }

                    if (RbYear.Checked)
                    {
                        // Reverse mode is set before the calendar type because both handlers
                        // rebuild the day list, and the saved day index has to be applied after
                        // both.
                        this.ChkRevDay_y.Checked = s.GetAttrValue("revday", false);
                        int isLunar = s.GetAttrValue("IsLunar", 0);
                        // Changing the calendar index rebuilds the month and day lists. If the
                        // value equals the current index, no change event fires and the lists stay
                        // as they were built.
                        if (isLunar.IsInRange(0, 1))
                        {
                            CbbLunar.SelectedIndex = isLunar;
                        }
                        int day = s.GetAttrValue("day", -1);
                        // The saved day and month indices are applied only when they fit the lists
                        // just built.
                        if (day.IsInRange(0, CbbDay_y.Items.Count - 1))
                        {
                            CbbDay_y.SelectedIndex = day;
                        }
                        int month = s.GetAttrValue("Month", 0);
                        if (month.IsInRange(0, CbbMonth_y.Items.Count - 1))
                        {
                            CbbMonth_y.SelectedIndex = month;
                        }
                    }

                    // File and parameter text is restored before the action is selected. Selecting
                    // the action only decides whether the row holding them is visible.
                    CbbFile.Text = file;
                    CbbPram.Text = pram;

                    // The action is matched by Id. An unknown Id keeps the first entry, so no
                    // action is performed.
                    for (int i = 0; i < this.CbbAction.Items.Count; i++)
                    {
                        ActionInfo ai = (ActionInfo)this.CbbAction.Items[i];
                        if (ai.Id == actid)
                        {
                            this.CbbAction.SelectedIndex = i;
                            break;
                        }
                    }

                    // EarlierMinute 0 means no early warning. A value missing from the list still
                    // ticks the box but keeps the selection that was already there.
                    int minute = dr["EarlierMinute"].ToInt();
                    if (minute == 0)
                    {
                        ChkEarlierTime.Checked = false;
                    }
                    else
                    {
                        ChkEarlierTime.Checked = true;
                        for (int i = 0; i < this.CbbEarlierTime.Items.Count; i++)
                        {
                            TimeInfo ti = (TimeInfo)this.CbbEarlierTime.Items[i];
                            if (ti.Minute == minute)
                            {
                                this.CbbEarlierTime.SelectedIndex = i;
                                break;
                            }
                        }

                    }

                    string week2; int modtype;
                    // Refresh the preview from the values just loaded.
                    LblTimeStr.Text = "软件将在以下时刻进行提醒:" + GetRunTimeStr(out week2, out modtype);
                }
            }
            idbInterface.Free();
        }


        /// <summary>
        /// Builds the readable schedule text from the current controls. Through out parameters it
        /// also returns the seven-digit weekday string and the TipType code. Only one mode radio is
        /// checked at a time, so at most one branch sets the text. In week mode with no day ticked,
        /// it shows a message box and returns an empty string, which BtnOK_Click treats as a
        /// refusal.
        /// </summary>
        string GetRunTimeStr(out string week, out int modtype)
        {
            // One digit per day, Monday to Sunday. For example, Monday and Wednesday ticked gives
            // 1010000.
            week = CheckFlag(ChkW1) + CheckFlag(ChkW2) + CheckFlag(ChkW3) + CheckFlag(ChkW4) + CheckFlag(ChkW5) + CheckFlag(ChkW6) + CheckFlag(ChkW7);
            string str = "";
            // tip_minute is the code returned when no mode branch runs.
            modtype = TipType.tip_minute;

            if (RbWeek.Checked)
            {
                if (week == "0000000")
                {
                    MessageBox.Show("请选择要提醒的星期。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return "";
                }
                string week_all = "一二三四五六日";
                int week_index = 0;
                // Lists each ticked day as 周X followed by a comma. For example, 1010000 becomes
                // 周一,周三 after the trailing comma is trimmed.
                for (int i = 0; i < 7; i++)
                {
                    int pos = week.IndexOf("1", i);
                    if (pos == i)
                    {
                        str += "周" + week_all.Substring(pos, 1) + ",";
                    }
                    else
                    {
                        week_index++;
                    }
                }
                // Three common patterns get a compact range label instead of the list. These
                // include 1111101, which is labelled as running from Sunday to Friday.
                if (week == "1111100")
                {
                    str = "周一到周五";
                }
                else if (week == "1111101")
                {
                    str = "周日到周五";
                }
                else if (week == "1111110")
                {
                    str = "周一到周六";
                }
                else
                {
                    str = str.Trim(',');
                }

            }

            int interval = NumInterval.Value.ToInt();
            string strTime = "";
            if (RbMinute.Checked)
            {
                modtype = TipType.tip_minute;
                // An interval of 1 reads as "every minute", and any other value as "every N
                // minutes". For example, 15 gives 每过15分钟.
                strTime = (interval == 1 ? "每" : "每过" + interval.ToString()) + "分钟";
            }
            if (RbHour.Checked)
            {
                modtype = TipType.tip_hour;
                strTime = (interval == 1 ? "每" : "每过" + interval.ToString()) + "小时";
                // Hourly reminders also name the minute taken from the start time, or 整点 when that
                // minute is 0. For example, interval 2 with a start of 08:15 gives 每过2小时的15分.
                if (Dt_StartTime.Value.Minute == 0)
                {
                    strTime += " 整点";
                }
                else
                {
                    strTime = strTime + "的" + Dt_StartTime.Value.ToString("mm") + "分";
                }
            }
            if (RbDay.Checked)
            {
                modtype = TipType.tip_day;
                strTime = (interval == 1 ? "每" : "每过" + interval.ToString()) + "天 " + Dt_StartTime.Value.ToString("HH:mm");

            }
            if (RbTheTime.Checked)
            {
                modtype = TipType.tip_thetime;
                // One-off mode combines the date picker's date with the time picker's hour and
                // minute.
                strTime = DtDay.Value.ToString("yyyy年MM月dd日") + " " + DtTime.Value.ToString("HH:mm");
            }
            if (RbWeek.Checked)
            {
                modtype = TipType.tip_week;
                strTime = (interval == 1 ? "每" : "每过" + interval.ToString()) + "周 " + str + " " + Dt_StartTime.Value.ToString("HH:mm");
            }
            if (RbMonth.Checked)
            {
                modtype = TipType.tip_month;
                if (RbDayByMonth.Checked)
                {
                    // This uses the visible combo texts, so the preview follows the reverse and
                    // by-weekday labels. For example, interval 3 with reverse ticked and the
                    // second entry at 09:00 gives 每过3个月 倒数第2天 09:00.
                    strTime = (interval == 1 ? "每" : "每过" + interval.ToString() + "个") + "月 "
                    + (ChkRevDay.Checked ? "倒数" : "") + CbbDay.Text + " " + Dt_StartTime.Value.ToString("HH:mm");
                }
                else if (RbWeekByMonth.Checked)
                {
                    strTime = (interval == 1 ? "每" : "每过" + interval.ToString() + "个") + "月 "
                    + CbbWeekIndexByMonth.Text + (ChkWeekTypeByMonth.Checked ? "的 " : "")
                    + CbbWeekByMonth.Text + " " + Dt_StartTime.Value.ToString("HH:mm");
                }
            }
            if (RbYear.Checked)
            {
                modtype = TipType.tip_year;
                strTime = CbbLunar.Text + " " + (interval == 1 ? "每" : "每过" + interval.ToString()) + "年";

                // For the lunar calendar with month index 11 (the twelfth month), reverse mode and
                // the first day from the end, a single eve label is used in place of the month and
                // day texts.
                if (ChkRevDay_y.Checked == true && CbbLunar.SelectedIndex == 1 && CbbMonth_y.SelectedIndex == 11 && CbbDay_y.SelectedIndex == 0)
                {
                    strTime += "除夕";
                }
                else
                {
                    strTime += CbbMonth_y.Text + (ChkRevDay_y.Checked ? "倒数" : "") + CbbDay_y.Text;
                }


                strTime += " " + Dt_StartTime.Value.ToString("HH:mm");
            }
            if (RbWinStart.Checked)
            {
                modtype = TipType.tip_winstart;
                // Startup mode allows interval 0, which reads as right after startup. Any other
                // value names the delay in minutes.
                strTime = interval == 0 ? "开机启动后" : "开机启动" + interval.ToString() + "分钟后";
            }
            return strTime;
        }
        /// <summary>
        /// Validates the input, converts the controls into a column set plus XML settings, and
        /// inserts or updates the row. It then recomputes the next reminder time of every enabled
        /// row still flagged as not calculated. The dialog result is set to OK only when the
        /// database connection succeeds.
        /// </summary>
        private void BtnOK_Click(object sender, EventArgs e)
        {
            if (this.txtName.Text.Length == 0)
            {
                MessageBox.Show("提醒标题不能为空。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // The file row is visible only for actions that need a file, a URL or a text. This is
            // where that input becomes required.
            if (PnlFile.Visible)
            {
                if (this.CbbFile.Text.Length == 0)
                {
                    MessageBox.Show("必须选择文件或输入网址。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }

            if (RbTheTime.Checked)
            {
                // Seconds are dropped, so a time in the current minute already counts as past. For
                // example, at 10:05:30 a chosen 10:05 is rejected.
                DateTime temptime = this.DtDay.Value.Date.AddHours(this.DtTime.Value.Hour).AddMinutes(this.DtTime.Value.Minute);
                if (temptime < DateTime.Now)
                {
                    MessageBox.Show("当前提醒时间已经过期。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // A one-off reminder is saved without do-not-disturb periods. The user either
                // clears them here or the save stops.
                if (this.table1.TableModel.Rows.Count > 0)
                {
                    switch (MessageBox.Show("具体时间提醒，免打扰功能将无效,确定要删除免打扰吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        case DialogResult.No: //"否"按钮被点击
                            //关闭MessageBox时DialogResult.No  
                            return;
                        case DialogResult.Yes: //"是"按钮被点击
                            //关闭MessageBox时DialogResult.Yes  
                            this.table1.TableModel.Rows.Clear();
                            this.tabPage3.Text = "免打扰(" + this.table1.TableModel.Rows.Count.ToString() + ")";
                            break;
                    }


                }
            }

            int interval = NumInterval.Value.ToInt();
            string week;
            int modtype;
            // This also yields the weekday string and the mode code saved below. An empty text
            // means the weekday check failed and a message was already shown.
            string strTime = GetRunTimeStr(out week, out modtype);
            if (strTime.Length == 0)
            {
                return;
            }


            // A picture path that exists on disk and does not start with '<' is copied into the
            // user's Images folder. The saved value then uses the <imgfolder> token in place of
            // that folder, and <app> in place of the application folder.
            string showpic = this.CbbShowPic.Text;
            //是否添加到用户ImagePath目录
            if (showpic.Length > 0 && showpic.IndexOfEx("<") != 0)
            {
                if (File.Exists(showpic))
                {
                    string path = quadaDex.RyFiles.AddFileToFolder(showpic, Obvitec_Info.UserDbFolder + @"\Images", false, out bool success);
                    if (success)
                    {
                        showpic = path.Replace(Obvitec_Info.UserDbFolder + @"\Images", "<imgfolder>").Replace(Application.StartupPath, "<app>");
                    }
                }
            }

            //是否删除临时文件
            if (this.ImgPath.Length > 0 && this.ImgPath.IndexOfEx("<imgfolder>") == 0)
            {
                // The previous value is removed only when it started with <imgfolder> and differs
                // from the value being saved. Its tokens are expanded back to real folders before
                // deleting.
                if (this.ImgPath != showpic)
                {
                    quadaDex.RyFiles.DeleteFile(this.ImgPath.Replace("<imgfolder>", Obvitec_Info.UserDbFolder + @"\Images").Replace("<app>", Application.StartupPath));
                }
            }


            quadaDexDb.RyQuickSQL s = new quadaDexDb.RyQuickSQL(this.tableName);
            s.AddField("MsgTitle", this.txtName.Text);
            s.AddField("MsgText", this.TxtContent.Text);

            s.AddField("modtype", modtype);
            s.AddField("Interval", interval);
            // RunTime and the initial NextTipTime both come from the one-off pickers, trimmed to
            // the minute, whatever the mode is. The recalculation after saving overwrites
            // NextTipTime.
            s.AddField("RunTime", this.DtDay.Value.Date.AddHours(this.DtTime.Value.Hour).AddMinutes(this.DtTime.Value.Minute));
            s.AddField("StartTime", this.Dt_StartDate.Value.Date.AddHours(this.Dt_StartTime.Value.Hour).AddMinutes(this.Dt_StartTime.Value.Minute));
            s.AddField("RunTimeStr", strTime);

            // 0 marks the row as needing its next reminder time calculated. The loop after saving
            // picks up such rows and sets the flag to 1.
            s.AddField("Clac_TipTime", 0);
            s.AddField("NextTipAddMinute", 0);

            if (ChkEarlierTime.Checked)
            {
                // Stored as a number of minutes. For example, the 2-day entry saves 2880.
                s.AddField("EarlierMinute", ((TimeInfo)CbbEarlierTime.SelectedItem).Minute);
            }
            else
            {
                s.AddField("EarlierMinute", 0);
            }
            s.AddField("TipClose", 0);
            s.AddField("NextTipTime", this.DtDay.Value.Date.AddHours(this.DtTime.Value.Hour).AddMinutes(this.DtTime.Value.Minute));

            // With no periods an empty string is saved instead of an XML document.
            if (this.table1.TableModel.Rows.Count == 0)
            {
                s.AddField("ExceptXML", "");
            }
            else
            {
                // Mirrors the layout GetInfo reads: type, count, and attributes numbered from 1,
                // each taken from a row's DateInfo Tag.
                quadaDex.Storage sm = new quadaDex.Storage();
                sm.SelectNodeBySet();
                sm.SetAttrValue("ExceptionType", CbbDisturbed.SelectedIndex);
                sm.SetAttrValue("ExceptionCount", this.table1.TableModel.Rows.Count);
                for (int i = 0; i < this.table1.TableModel.Rows.Count; i++)
                {
                    DateInfo info = (DateInfo)this.table1.TableModel.Rows[i].Tag;
                    sm.SetAttrValue("ExType" + (i + 1).ToString(), info.iType);
                    sm.SetAttrValue("ExStart" + (i + 1).ToString(), info.start);
                    sm.SetAttrValue("ExEnd" + (i + 1).ToString(), info.end);
                    sm.SetAttrValue("ExStartWeek" + (i + 1).ToString(), info.start_week);
                    sm.SetAttrValue("ExEndWeek" + (i + 1).ToString(), info.end_week);
                    sm.SetAttrValue("Des" + (i + 1).ToString(), info.des);
                }
                s.AddField("ExceptXML", sm.XMLText);
            }


            // Custom-display rows are saved the same way, from the CustomShowInfo in each row's
            // Tag.
            if (this.table_show.TableModel.Rows.Count == 0)
            {
                s.AddField("CustomShow", "");
            }
            else
            {
                quadaDex.Storage sm2 = new quadaDex.Storage();
                sm2.SelectNodeBySet();
                sm2.SetAttrValue("Count", this.table_show.TableModel.Rows.Count);
                for (int i = 0; i < this.table_show.TableModel.Rows.Count; i++)
                {
                    CustomShowInfo info = (CustomShowInfo)this.table_show.TableModel.Rows[i].Tag;
                    sm2.SetAttrValue("CsType" + (i + 1).ToString(), info.Type);
                    sm2.SetAttrValue("CsName" + (i + 1).ToString(), info.Name);
                    sm2.SetAttrValue("CsIsLunar" + (i + 1).ToString(), info.IsLunar);
                    sm2.SetAttrValue("CsYear" + (i + 1).ToString(), info.Year);
                    sm2.SetAttrValue("CsMonth" + (i + 1).ToString(), info.Month);
                    sm2.SetAttrValue("CsDay" + (i + 1).ToString(), info.Day);
                }
                s.AddField("CustomShow", sm2.XMLText);
            }

            ActionInfo ai = (ActionInfo)this.CbbAction.SelectedItem;
            quadaDex.Storage s2 = new quadaDex.Storage();
            s2.SelectNodeBySet();

            s2.SetAttrValue("ActionId", ai.Id);
            s2.SetAttrValue("File", this.CbbFile.Text);
            s2.SetAttrValue("Pram", this.CbbPram.Text);
            s2.SetAttrValue("week", week);
            s2.SetAttrValue("sound_on", this.ChkSound.Checked);
            // If the selected item's name still matches the combo text, the item's full path is
            // saved. If the user typed or browsed to another value, the text itself is saved;
            // after browsing this is a relative path.
            switch (this.CbbSound.SelectedItem)
            {
                case SoundInfo info when info.Name == this.CbbSound.Text:
                    s2.SetAttrValue("sound", info.Path);
                    break;
                case string str:
                    s2.SetAttrValue("sound", str);
                    break;
                default:
                    s2.SetAttrValue("sound", this.CbbSound.Text);
                    break;
            }
            s2.SetAttrValue("showpic_on", this.ChkShowPic.Checked);
            s2.SetAttrValue("showpic", showpic);

            s2.SetAttrValue("NoShowTip", this.ChkNoShowTip.Checked);
            // Yearly reminders save the calendar, month, day and reverse flag. Every other mode
            // saves the month rule instead, and since day-of-month mode is checked by default,
            // rows of other types also carry month_mode 0 and a day index.
            if (RbYear.Checked)
            {
                s2.SetAttrValue("IsLunar", this.CbbLunar.SelectedIndex);
                s2.SetAttrValue("Month", this.CbbMonth_y.SelectedIndex);
                s2.SetAttrValue("day", this.CbbDay_y.SelectedIndex);
                s2.SetAttrValue("revday", this.ChkRevDay_y.Checked);
            }
            else
            {

                if (RbDayByMonth.Checked)
                {
                    s2.SetAttrValue("month_mode", 0);
                    s2.SetAttrValue("revday", this.ChkRevDay.Checked);
                    s2.SetAttrValue("day", this.CbbDay.SelectedIndex);
                }
                else if (RbWeekByMonth.Checked)
                {
                    s2.SetAttrValue("month_mode", 1);
                    // The last entry (index 4) is stored as -1 and the others as 1 to 4, matching
                    // what GetInfo expects.
                    s2.SetAttrValue("weekindex_m", CbbWeekIndexByMonth.SelectedIndex > 3 ? (-1) : CbbWeekIndexByMonth.SelectedIndex + 1);
                    // Monday is stored as 1 and Sunday as 7.
                    s2.SetAttrValue("week_m", this.CbbWeekByMonth.SelectedIndex + 1);
                    s2.SetAttrValue("weektype_m", this.ChkWeekTypeByMonth.Checked);
                }
            }

            s.AddField("SetXML", s2.XMLText);

            s.AddField("Enabled", this.ChkEnabled.Checked);
            s.AddField("NoShow", !this.ChkAllowShow.Checked);

            // Group keys of the tree's selected node, formatted by the tree. A result of ";;" is
            // stored as an empty key.
            string keys = ctlTreeView1.FormatKeysInfo(this.ctlTreeView1.GetNodeItem(this.ctlTreeView1.SelectedNode).Keys);
            if (keys == ";;")
            {
                keys = "";
            }
            s.AddField("GroupKey", keys);


            quadaDexDb.DataProvider dp = new quadaDexDb.DataProvider();
            quadaDexDb.IDbInterface idbInterface = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (idbInterface.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                // A new reminder is inserted; an edited one is updated by its primary key.
                if (this.isAdd >= 1)//添加操作
                {
                    idbInterface.ExecuteNonQuery(s.GetInsertSQL(), s);
                }
                else//修改操作
                {
                    idbInterface.ExecuteNonQuery((s.GetUpdateSQL() + " where id=" + this.selectId.ToString()), s);
                }

                //计算最近提醒时间
                DataSet disSet = idbInterface.ReadData("select * from Dingshi where Clac_TipTime=0 and Enabled=1", s);
                // Every enabled row flagged Clac_TipTime=0, including the one just saved, gets its
                // next time from GetNextTipTime2 relative to now. Its early-warning time is set
                // that many minutes earlier, so a next time of 09:00 with EarlierMinute 15 gives
                // 08:45. Then the flag is set to 1.
                if (dp.HaveData(disSet))
                {
                    for (int i = 0; i < disSet.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = disSet.Tables[0].Rows[i];
                        quadaDexDb.RyQuickSQL cs = new quadaDexDb.RyQuickSQL("Dingshi");
                        DateTime nextTime = Obvitec_Db.GetNextTipTime2(dr, DateTime.Now);
                        cs.AddField("NextTipTime", nextTime);
                        cs.AddField("EarlierTipTime", nextTime.AddMinutes(-dr["EarlierMinute"].ToInt()));
                        cs.AddField("Clac_Time", DateTime.Now);
                        cs.AddField("Clac_TipTime", 1);

                        idbInterface.ExecuteNonQuery(cs.GetUpdateSQL() + " where id=" + dr["id"].ToString(), cs);
                    }

                }
                if (mr != null) mr.Form_Result = DialogResult.OK;
            }
            idbInterface.Free();
        }
        /// <summary>
        /// Returns the checkbox state as one digit of the weekday string, which GetRunTimeStr
        /// compares against patterns of '0' and '1'.
        /// </summary>
        internal static string CheckFlag(CheckBox chk)
        {
            return chk.Checked.ToInt().ToString();
        }

        /// <summary>
        /// Drops seconds and fractions but keeps the date. For example, 08:15:42.3 becomes
        /// 08:15:00.
        /// </summary>
        internal static DateTime TrimToMinute(DateTime dt)
        {
            return dt.Date.AddHours(dt.Hour).AddMinutes(dt.Minute);
        }

        /// <summary>
        /// Reports Cancel through the modal wrapper.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (mr != null) mr.Form_Result = DialogResult.Cancel;
        }

        /// <summary>
        /// One-off mode shows only the date/time row. The time of day carries over from the
        /// start-time picker, and a date already in the past is moved to today.
        /// </summary>
        private void RbTheTime_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                PnlInterval.Visible = false;
                PnlMonth.Visible = false;
                PnlTime.Visible = true;
                PnlWeek.Visible = false;
                PnlStartTime.Visible = false;
                PnlYear.Visible = false;
                this.DtTime.Value = this.Dt_StartTime.Value;
                if (DtDay.Value.Date < DateTime.Now.Date)
                {
                    DtDay.Value = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// Every-N-days mode shows the interval and start-time rows and copies the one-off time
        /// into the start time. The hour and minute handlers below do the same with their own unit
        /// labels.
        /// </summary>
        private void RbDay_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                PnlInterval.Visible = true;
                PnlYear.Visible = false;
                PnlMonth.Visible = false;
                PnlTime.Visible = false;
                PnlWeek.Visible = false;
                label3.Text = "每过";
                LblInterval.Text = "天";
                PnlStartTime.Visible = true;
                Dt_StartTime.Value = DtTime.Value;
            }
        }

        private void RbHour_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                PnlInterval.Visible = true;
                PnlYear.Visible = false;
                PnlMonth.Visible = false;
                PnlTime.Visible = false;
                PnlWeek.Visible = false;
                label3.Text = "每过";
                LblInterval.Text = "小时";
                PnlStartTime.Visible = true;
                Dt_StartTime.Value = DtTime.Value;
            }
        }

        private void RbMinute_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                PnlInterval.Visible = true;
                PnlYear.Visible = false;
                PnlMonth.Visible = false;
                PnlTime.Visible = false;
                PnlWeek.Visible = false;
                label3.Text = "每过";
                LblInterval.Text = "分钟";
                PnlStartTime.Visible = true;
                Dt_StartTime.Value = DtTime.Value;
            }
        }

        /// <summary>
        /// Shows the file/URL row when the selected action needs a value or a command line. URL
        /// actions hide the browse button, and the speech action reuses that button to test reading
        /// the text aloud.
        /// </summary>
        private void CbbAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActionInfo ai = (ActionInfo)CbbAction.SelectedItem;
            toolTip1.SetToolTip(CbbFile, ai.File_ToolTip);
            toolTip1.SetToolTip(BtnFile, ai.File_ToolTip);
            if (ai.ShowFileUI || ai.ShowPramUI)
            {
                PnlFile.Visible = true;
                LblFile.Text = ai.File_Title;
                CbbPram.Visible = ai.ShowPramUI;
                LblPram.Visible = ai.ShowPramUI;
                if (ai.Id == "OpenUrl")
                {
                    BtnFile.Visible = false;
                }
                else
                {
                    BtnFile.Visible = true;
                }
                if (ai.Id == "Speaker")
                {
                    BtnFile.Visible = true;
                    BtnFile.Text = "朗读";
                }
                else
                {
                    BtnFile.Text = "选择";
                }
            }
            else
            {
                PnlFile.Visible = false;
            }
        }

        /// <summary>
        /// Behaves three ways depending on the action. The speech action reads the text aloud
        /// asynchronously with the configured rate, volume and voice, and shows any error in a
        /// message box. Actions with a file filter open a file dialog and store a relative path.
        /// Any other action picks its own value and returns File and Pram unless it was cancelled.
        /// </summary>
        private void BtnFile_Click(object sender, EventArgs e)
        {
            ActionInfo ai = (ActionInfo)CbbAction.SelectedItem;
            if (ai.Id == "Speaker")
            {
                try
                {
                    COM.SpVoice sv = new COM.SpVoice()
                    {
                        Rate = Obvitec_Info.SpeakerRate,
                        Volume = Obvitec_Info.SpeakerVolume
                    };
                    if (Obvitec_Info.Speaker != "")
                    {
                        sv.SetVoices(Obvitec_Info.Speaker);
                    }
                    sv.Speak(this.CbbFile.Text, COM.SpVoice.Flags.SVSFlagsAsync);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (ai.File_Filter != "")
            {
                this.openFileDialog1.Filter = ai.File_Filter;
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.CbbFile.Text = quadaDex.RyFiles.GetRelativePath(this.openFileDialog1.FileName);
                }
            }
            else
            {
                // Cancel is reset first so a cancel from an earlier call does not carry over.
                ai.Cancel = false;
                ai.Selected();
                if (!ai.Cancel)
                {
                    this.CbbFile.Text = ai.File;
                    this.CbbPram.Text = ai.Pram;
                }
            }
        }

        /// <summary>
        /// Weekly mode adds the weekday row. This handler does not test Checked, so it also runs
        /// when the week radio is unchecked; the month and year handlers behave the same way.
        /// </summary>
        private void RbWeek_CheckedChanged(object sender, EventArgs e)
        {
            PnlInterval.Visible = true;
            PnlMonth.Visible = false;
            PnlYear.Visible = false;
            PnlTime.Visible = false;
            PnlWeek.Visible = true;
            label3.Text = "每过";
            LblInterval.Text = "周";
            PnlStartTime.Visible = true;
            Dt_StartTime.Value = DtTime.Value;
        }

        private void RbMonth_CheckedChanged(object sender, EventArgs e)
        {
            PnlInterval.Visible = true;
            PnlYear.Visible = false;
            PnlMonth.Visible = true;
            PnlTime.Visible = false;
            PnlWeek.Visible = false;
            label3.Text = "每过";
            LblInterval.Text = "月";
            PnlStartTime.Visible = true;
            Dt_StartTime.Value = DtTime.Value;

            // The day list is filled once, with 28 days only. Today is preselected if it fits; for
            // example, on the 30th the first day is chosen.
            if (CbbDay.Items.Count == 0)
            {
                for (int i = 0; i < 28; i++)
                {
                    CbbDay.Items.Add((i + 1).ToString() + "日");
                }
                if (DateTime.Now.Day <= 28)
                {
                    CbbDay.SelectedIndex = DateTime.Now.Day - 1;
                }
                else
                {
                    CbbDay.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The preview is refreshed whenever the tab changes. So in week mode with no day ticked,
        /// switching tabs shows the warning.
        /// </summary>
        private void TabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string week;
            int modtype;
            LblTimeStr.Text = "软件将在以下时刻进行提醒:" + GetRunTimeStr(out week, out modtype);
        }

        /// <summary>
        /// Opens the period dialog through ModalForm. On OK the callback builds a DateInfo with
        /// times trimmed to the minute and weekdays numbered from 1. It then appends a row whose
        /// text follows the same three-type rule GetInfo uses.
        /// </summary>
        private void 添加时间段ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmDisturbedAdd frm = new FrmDisturbedAdd();
            frm.Icon = this.Icon;
            frm.mr = new quadaDex.ModalForm(this, frm);
            frm.mr.OnDialogResult += delegate (object obj, DialogResult dr)
            {
                if (dr == DialogResult.OK)
                {
                    string str = "";
                    DateInfo info = new DateInfo()
                    {
                        iType = frm.CbbType.SelectedIndex,
                        start = TrimToMinute(frm.Dt_start.Value),
                        end = TrimToMinute(frm.Dt_End.Value),
                        start_week = frm.CbbStartWeek.SelectedIndex + 1,
                        end_week = frm.CbbEndWeek.SelectedIndex + 1,
                        des = frm.TxtDes.Text
                    };
                    if (frm.CbbType.SelectedIndex == 1)
                    {
                        str = frm.Dt_start.Value.ToString("yyyy-MM-dd HH:mm") + " 到 " + frm.Dt_End.Value.ToString("yyyy-MM-dd HH:mm");
                    }
                    else if (frm.CbbType.SelectedIndex == 2)
                    {
                        if (frm.CbbStartWeek.Text == frm.CbbEndWeek.Text)
                        {
                            str = "每" + frm.CbbStartWeek.Text;
                        }
                        else
                        {
                            str = frm.CbbStartWeek.Text + " 到 " + frm.CbbEndWeek.Text;
                        }
                    }
                    else
                    {
                        str = "每天 " + frm.Dt_start.Value.ToString("HH:mm") + " 到 " + frm.Dt_End.Value.ToString("HH:mm");
                    }
                    XPTable.Models.Row r = new XPTable.Models.Row() { Tag = info };
                    r.Cells.Add(new XPTable.Models.Cell(str));
                    r.Cells.Add(new XPTable.Models.Cell(frm.TxtDes.Text));
                    this.table1.TableModel.Rows.Add(r);
                    this.tabPage3.Text = "免打扰(" + this.table1.TableModel.Rows.Count.ToString() + ")";
                }
            };
            frm.mr.ShowModal();
        }

        /// <summary>
        /// Removes only the first selected row, then updates the count in the tab caption.
        /// </summary>
        private void 删除时间段ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.table1.SelectedItems.Length == 0)
                return;
            this.table1.TableModel.Rows.RemoveAt(this.table1.SelectedItems[0].Index);
            this.tabPage3.Text = "免打扰(" + this.table1.TableModel.Rows.Count.ToString() + ")";
        }

        /// <summary>
        /// Asks for confirmation, then clears every period.
        /// </summary>
        private void 清空时间段ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要删除该项吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                return;

            this.table1.TableModel.Rows.Clear();
            this.tabPage3.Text = "免打扰(" + this.table1.TableModel.Rows.Count.ToString() + ")";
        }

        /// <summary>
        /// Opens the dialog in the folder of the current sound, resolved to a real path. The chosen
        /// file is stored as a relative path.
        /// </summary>
        private void BtnSelectSound_Click(object sender, EventArgs e)
        {
            this.openFileDialog2.Filter = "音频文件(*.mp3;*.wav)|*.mp3;*.wav";
            if (CbbSound.Text.Length > 0)
            {
                this.openFileDialog2.InitialDirectory = Path.GetDirectoryName(Obvitec_Info.GetRealPath(CbbSound.Text));
            }
            if (this.openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                this.CbbSound.Text = Obvitec_Info.GetRelativePath(this.openFileDialog2.FileName);
            }
        }

        /// <summary>
        /// Works the same way as the sound picker, but for image files.
        /// </summary>
        private void BtnSelectPic_Click(object sender, EventArgs e)
        {
            this.openFileDialog2.Filter = "图片文件(*.gif;*.jpg;*.png;*.bmp)|*.gif;*.jpg;*.png;*.bmp";
            string filename = Obvitec_Info.GetRealPath(CbbShowPic.Text);
            if (filename.Length > 0)
            {
                this.openFileDialog2.InitialDirectory = Path.GetDirectoryName(filename);
            }
            if (this.openFileDialog2.ShowDialog() == DialogResult.OK)
            {
                this.CbbShowPic.Text = Obvitec_Info.GetRelativePath(this.openFileDialog2.FileName);
            }
        }
        /// <summary>
        /// The sound list and its picker are usable only while sound is on.
        /// </summary>
        private void ChkSound_CheckedChanged(object sender, EventArgs e)
        {
            this.CbbSound.Enabled = ChkSound.Checked;
            this.BtnSelectSound.Enabled = ChkSound.Checked;
        }

        private void ChkShowPic_CheckedChanged(object sender, EventArgs e)
        {
            this.CbbShowPic.Enabled = ChkShowPic.Checked;
            this.BtnSelectPic.Enabled = ChkShowPic.Checked;
        }

        /// <summary>
        /// Grey text marks the early-warning list as inactive.
        /// </summary>
        private void ChkEarlierTime_CheckedChanged(object sender, EventArgs e)
        {
            CbbEarlierTime.Enabled = ChkEarlierTime.Checked;
            CbbEarlierTime.ForeColor = CbbEarlierTime.Enabled ? Color.Black : Color.Gray;
        }

        /// <summary>
        /// Yearly mode shows the interval, yearly and start-time rows.
        /// </summary>
        private void RbYear_CheckedChanged(object sender, EventArgs e)
        {
            PnlInterval.Visible = true;
            PnlYear.Visible = true;
            PnlMonth.Visible = false;
            PnlTime.Visible = false;
            PnlWeek.Visible = false;
            label3.Text = "每过";
            LblInterval.Text = "年";
            PnlStartTime.Visible = true;
            Dt_StartTime.Value = DtTime.Value;
        }

        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Switches the yearly month and day lists between the solar and lunar calendars while
        /// keeping the chosen date. First it works out the date picked under the old calendar, then
        /// it rebuilds both lists for the new calendar and reselects that date.
        /// </summary>
        private void CbbLunar_SelectedIndexChanged(object sender, EventArgs e)
        {
            DateTime now_date = DateTime.Now;
            try
            {
                // The date picked under the old calendar is read in the start date's year. In
                // reverse mode, or when building the date fails (for example solar February 30),
                // today's date is used instead.
                if (last_lunar_y_value == 0)
                {
                    if (!ChkRevDay_y.Checked)
                        now_date = new DateTime(Dt_StartDate.Value.Year, this.CbbMonth_y.SelectedIndex + 1, this.CbbDay_y.SelectedIndex + 1);
                }
                else if (last_lunar_y_value == 1)
                {
                    if (!ChkRevDay_y.Checked)
                    {
                        // The lunar month and day are converted to a solar date, treating the
                        // month as not leap.
                        if (ChinaDate.GetDayFromLunar(Dt_StartDate.Value.Year, CbbMonth_y.SelectedIndex + 1, CbbDay_y.SelectedIndex + 1, false, out int y, out int m, out int d))
                        {
                            now_date = new DateTime(y, m, d);
                        }
                    }
                }
            }
            catch
            {

            }



            // Remember the new calendar for the next switch.
            last_lunar_y_value = CbbLunar.SelectedIndex;
            if (CbbLunar.SelectedIndex == 0)
            {
                this.CbbMonth_y.Items.Clear();
                for (int i = 0; i < 12; i++)
                {
                    this.CbbMonth_y.Items.Add((i + 1).ToString() + "月");
                }

                CbbMonth_y.SelectedIndex = now_date.Month - 1;
            }
            else
            {
                this.CbbMonth_y.Items.Clear();
                string tmp = "正二三四五六七八九十";
                for (int i = 0; i < 10; i++)
                {
                    this.CbbMonth_y.Items.Add(tmp[i] + "月");
                }
                this.CbbMonth_y.Items.Add("十一月");
                this.CbbMonth_y.Items.Add("十二月");
                // The picked date is converted to its lunar month and day so the lunar lists show
                // the same day.
                ChinaDate.GetLunarFromDay(now_date.Year, now_date.Month, now_date.Day, out int year, out int month, out int day, out bool isLeap);
                CbbMonth_y.SelectedIndex = month - 1;
            }

            // Reverse mode counts days from the end of the month: 31 entries for solar and 30 for
            // lunar, with the first selected.
            if (this.ChkRevDay_y.Checked == true)
            {
                this.CbbDay_y.Items.Clear();
                for (int i = 0; i < 31; i++)
                {
                    if(i==30 && this.CbbLunar.SelectedIndex == 1){
                    }else
                    this.CbbDay_y.Items.Add("第" + (i + 1).ToString() + "天");
                }
                this.CbbDay_y.SelectedIndex = 0;
            }
            else
            {
                this.CbbDay_y.Items.Clear();
                // The solar day list has 31 plain entries and reselects the picked day of the
                // month.
                if (CbbLunar.SelectedIndex == 0)
                {
                    for (int i = 0; i < 31; i++)
                    {
                        this.CbbDay_y.Items.Add((i + 1).ToString() + "日");
                    }
                    CbbDay_y.SelectedIndex = now_date.Day - 1;
                }
                else
                {
                    for (int i = 0; i < 30; i++)
                    {
                        this.CbbDay_y.Items.Add(ChinaDate.GetDay(i + 1));
                    }
                    ChinaDate.GetLunarFromDay(now_date.Year, now_date.Month, now_date.Day, out int year, out int month, out int day, out bool isLeap);
                    CbbDay_y.SelectedIndex = day - 1;
                }
            }

        }

        /// <summary>
        /// Rebuilds the yearly day list, counted from the end or plain, with 30 entries for lunar.
        /// It always resets to the first day.
        /// </summary>
        private void ChkRevDay_y_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ChkRevDay_y.Checked == true)
            {
                this.CbbDay_y.Items.Clear();
                for (int i = 0; i < 31; i++)
                {
                    if(i ==30 && this.CbbLunar.SelectedIndex == 1){
                    }else
                    this.CbbDay_y.Items.Add("第" + (i + 1).ToString() + "天");
                }
                this.CbbDay_y.SelectedIndex = 0;
            }
            else
            {
                this.CbbDay_y.Items.Clear();
                if (CbbLunar.SelectedIndex == 0)
                {
                    for (int i = 0; i < 31; i++)
                    {
                        this.CbbDay_y.Items.Add((i + 1).ToString() + "日");
                    }
                }
                else
                {
                    for (int i = 0; i < 30; i++)
                    {
                        this.CbbDay_y.Items.Add(ChinaDate.GetDay(i + 1));
                    }
                }
                CbbDay_y.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Rebuilds the monthly day list with 28 entries in either form and resets it to the first
        /// day.
        /// </summary>
        private void ChkRevDay_CheckedChanged(object sender, EventArgs e)
        {
            this.CbbDay.Items.Clear();
            if (ChkRevDay.Checked)

            {
                for (int i = 0; i < 28; i++)
                {
                    CbbDay.Items.Add("第" + (i + 1).ToString() + "天");
                }
            }
            else
            {
                for (int i = 0; i < 28; i++)
                {
                    CbbDay.Items.Add((i + 1).ToString() + "日");
                }
            }
            CbbDay.SelectedIndex = 0;
        }

        /// <summary>
        /// Plays the selected item's full path, or the typed text when no item is selected.
        /// </summary>
        private void BtnPlay_Click(object sender, EventArgs e)
        {
            SoundInfo info = (SoundInfo)CbbSound.SelectedItem;
            if (info == null)
            {
                Obvitec_Info.PlaySound(this.CbbSound.Text);
            }
            else
            {
                Obvitec_Info.PlaySound(info.Path);
            }
        }

        /// <summary>
        /// Opens the quick-time menu directly under the button.
        /// </summary>
        private void ButtonEx1_Click(object sender, EventArgs e)
        {
            Button Temp = (Button)sender;
            Point p = new Point(0, Temp.Height);
            this.contextMenuStrip2.Show(Temp, p);
        }

        /// <summary>
        /// Shared by the minute and hour entries, whose Tag holds minutes; for example, the 2-hour
        /// entry adds 120. Both pickers receive the new moment.
        /// </summary>
        private void 分钟后ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int add = ((ToolStripMenuItem)sender).Tag.ToInt();
            DateTime now = DateTime.Now;
            now = now.AddMinutes(add);
            DtDay.Value = now;
            DtTime.Value = now;
        }

        /// <summary>
        /// Shared by the day entries and the one-week entry, whose Tag is 7.
        /// </summary>
        private void 天后ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int add = ((ToolStripMenuItem)sender).Tag.ToInt();
            DateTime now = DateTime.Now;
            now = now.AddDays(add);
            DtDay.Value = now;
            DtTime.Value = now;
        }

        /// <summary>
        /// AddMonths keeps the day of the month when it exists and clamps it otherwise. For
        /// example, 31 January plus one month gives the last day of February.
        /// </summary>
        private void 个月后ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int add = ((ToolStripMenuItem)sender).Tag.ToInt();
            DateTime now = DateTime.Now;
            now = now.AddMonths(add);
            DtDay.Value = now;
            DtTime.Value = now;
        }

        /// <summary>
        /// For a user selection, shows the node's icon (falling back to the first image when the
        /// node has none) and its name, then closes the drop-down.
        /// </summary>
        private void CtlTreeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            if (this.proc_AfterSelect)
                return;
            if (this.ctlTreeView1.SelectedNode != null)
            {
                int img_index = this.ctlTreeView1.SelectedNode.ImageIndex;
                if (img_index < 0) img_index = 0;
                this.pictureBox1.Image = Obvitec_Db.GetGroupImg(this.ctlTreeView1.ImageList.Images.Keys[img_index]);

                TxtKeys.Text = this.ctlTreeView1.SelectedNode.Text;
            }
            panelEx2.Visible = false;
        }

        /// <summary>
        /// Startup mode is the only mode that allows interval 0. Leaving it raises the minimum back
        /// to 1, and NumericUpDown then lifts a value of 0 up to 1.
        /// </summary>
        private void RbWinStart_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton rb = (RadioButton)sender;
            if (rb.Checked)
            {
                PnlInterval.Visible = true;
                PnlYear.Visible = false;
                PnlMonth.Visible = false;
                PnlTime.Visible = false;
                PnlWeek.Visible = false;
                label3.Text = "开机";
                LblInterval.Text = "分钟后";
                PnlStartTime.Visible = false;
                NumInterval.Minimum = Decimal.Zero;
                Dt_StartTime.Value = DtTime.Value;
            }
            else
            {
                NumInterval.Minimum = Decimal.One;
            }
        }

        /// <summary>
        /// Sets both pickers to now plus the minutes entered in the countdown dialog.
        /// </summary>
        private void 自定义时间ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmCountdownTip frm = new FrmCountdownTip();
            frm.Icon = this.Icon;
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DateTime now = DateTime.Now;
                now = now.AddMinutes(frm.Minute);
                DtDay.Value = now;
                DtTime.Value = now;
            }
        }

        /// <summary>
        /// Adds a birth date (0), anniversary (1) or countdown (2) through one shared dialog, and
        /// refuses once five entries exist. On OK the entry stores the month and day numbered from
        /// 1, the year, and whether the lunar calendar was chosen.
        /// </summary>
        void AddCustomShow(int type)
        {
            if (this.table_show.TableModel.Rows.Count >= 5)
            {
                MessageBox.Show("无法再添加，已经到达最大值。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DbOp.CustomShow.FrmAddBirthDay frm = new DbOp.CustomShow.FrmAddBirthDay();
            frm.Icon = this.Icon;
            if (type == 0)
            {
                frm.Text = "添加出生日期";
            }
            else if (type == 1)
            {
                frm.Text = "添加纪念日";
            }
            else if (type == 2)
            {
                frm.Text = "添加倒计时";
            }
            frm.CbbType.SelectedIndex = type;
            frm.mr = new quadaDex.ModalForm(this, frm);
            frm.mr.OnDialogResult += delegate (object obj, DialogResult dr)
            {
                if (dr == DialogResult.OK)
                {
                    CustomShowInfo info = new CustomShowInfo();
                    info.Type = type;
                    info.Name = frm.txtName.Text;
                    info.IsLunar = (frm.CbbLunar.SelectedIndex == 1);
                    info.Year = frm.Dt_Year.Value.Year;
                    info.Month = frm.CbbMonth_y.SelectedIndex + 1;
                    info.Day = frm.CbbDay_y.SelectedIndex + 1;
                    XPTable.Models.Row r = new XPTable.Models.Row() { Tag = info };
                    r.Cells.Add(new XPTable.Models.Cell(info.TypeStr));
                    r.Cells.Add(new XPTable.Models.Cell(info.Name));
                    r.Cells.Add(new XPTable.Models.Cell(info.DateStr));
                    this.table_show.TableModel.Rows.Add(r);
                    this.tabPage4.Text = "自定义显示(" + this.table_show.TableModel.Rows.Count.ToString() + ")";
                }
            };
            frm.mr.ShowModal();
        }

        private void 添加出生日期ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCustomShow(0);
        }

        private void 添加纪念日ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCustomShow(1);
        }

        private void 添加倒计时ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AddCustomShow(2);
        }

        /// <summary>
        /// Removes only the first selected entry, then updates the count in the tab caption.
        /// </summary>
        private void 删除自定义显示ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.table_show.SelectedItems.Length == 0)
                return;
            this.table_show.TableModel.Rows.RemoveAt(this.table_show.SelectedItems[0].Index);
            this.tabPage4.Text = "自定义显示(" + this.table_show.TableModel.Rows.Count.ToString() + ")";
        }

        /// <summary>
        /// Enables either the day-of-month controls or the weekday controls, never both at once.
        /// </summary>
        private void RbDayByMonth_CheckedChanged(object sender, EventArgs e)
        {
            ChkRevDay.Enabled = RbDayByMonth.Checked;
            CbbDay.Enabled = RbDayByMonth.Checked;
            CbbWeekByMonth.Enabled = !RbDayByMonth.Checked;
            CbbWeekIndexByMonth.Enabled = !RbDayByMonth.Checked;
            ChkWeekTypeByMonth.Enabled = !RbDayByMonth.Checked;
        }

        /// <summary>
        /// Adds or removes the 星期 suffix on each index label. The suffix is removed before it is
        /// appended, so it never doubles. The preview reads this text, so it shows the suffix as
        /// well.
        /// </summary>
        private void ChkWeekTypeByMonth_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < CbbWeekIndexByMonth.Items.Count; i++)
            {
                if (ChkWeekTypeByMonth.Checked)
                {
                    CbbWeekIndexByMonth.Items[i] = CbbWeekIndexByMonth.Items[i].ToString().Replace("星期", "") + "星期";
                }
                else
                {
                    CbbWeekIndexByMonth.Items[i] = CbbWeekIndexByMonth.Items[i].ToString().Replace("星期", "");
                }
            }
        }

        /// <summary>
        /// Sound list item. ToString returns Name, so the list shows file names while Path holds
        /// the value that is saved and played.
        /// </summary>
        private class SoundInfo
        {
            public string Name { get; set; }
            public string Path { get; set; }
            public override string ToString()
            {
                return Name;
            }
        }
    }
}
