/*
 * Runs a one-second WinForms timer that drives two jobs: a rest-break countdown kept in
 * Obvitec_Info.Timer_index, and a once-a-minute scan of the Dingshi table that fires due
 * reminders. A tick that is not skipped first tracks rest and idle or full-screen pauses, counts
 * the countdown down and opens rest windows when it reaches zero. Then, once in the first 20
 * seconds of each minute, it loads matching reminder rows, moves them to their next times, raises
 * OnTimeTip, shows a full-screen or bubble tip and runs the row's action. UpdateTipTime and
 * UpdateTipTime_start catch up rows that fell due while the clock was off, and the finalizer saves
 * the countdown and close time that the first enable can restore. Reminder changes are announced
 * through TipChanged.
 */
using TimeClock.DbOp;
using quadaDex;
using quadaDexDb;
using ryControls;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using WinAPI;
namespace TimeClock
{
    /// <summary>
    /// 定时器主控件
    /// </summary>
    [DefaultEvent("OnTimeTip")]
    public partial class RyTimeClock : Component
    {
        /// <summary>
        /// 提醒事件委托
        /// </summary>
        public delegate void TimeHandler(object sender, TimeInfo e);

        /// <summary>
        /// 提醒事件发生时激发
        /// </summary>
        [Description("提醒事件发生时激发")]
        public event TimeHandler OnTimeTip;

        /// <summary>
        /// 提醒事件被编辑或新增、删除时激发
        /// </summary>
        [Description("提醒事件被编辑或新增、删除时激发")]
        public event EventHandler OnTimeTipChanged;
        /// <summary>
        /// 是否开启提醒功能
        /// </summary>
        [Description("是否开启提醒功能")]
        public bool Enabled
        {
            // Reflects timer1.Enabled directly; there is no separate backing field.
            get
            {
                return timer1.Enabled;
            }
            set
            {
                // Returning on an unchanged value means the catch-up queries and the schedule
                // restore below run only on a real on/off transition.
                if (timer1.Enabled == value) return;//一致
                // In the designer the value is ignored, so design-time edits never start the timer
                // or touch the database.
                if (GetIsDesignMode()) return;//设计模式
                //刷新提醒时间
                UpdateTipTime(!value);
                // The call just before passes !value as the silent flag, so enabling shows overdue
                // reminders and disabling only reschedules them quietly. Start-type rows (modtype
                // 7) are then rescheduled without any display.
                UpdateTipTime_start(false);
                if (value)
                {
                    // InitRest runs only when switching on, and it runs ahead of the restore
                    // below, so a restored Timer_index is written after it.
                    Obvitec_Info.InitRest();
                }
                // The saved countdown is restored only on this instance's first transition, and
                // only when rest tips and schedule saving are both on.
                if (Obvitec_Info.RestTip_On && Obvitec_Info.SaveSchedule && first_start)
                {
                    // With idle-over on and the last close older than IdleOverMinute, the saved
                    // value is discarded and the countdown stays as the earlier steps left it.
                    // Example: closed at 09:00, IdleOverMinute 30, enabled at 09:45; 09:30 is
                    // before 09:45, so nothing is restored.
                    if (Obvitec_Info.IdleOver_On && Last_CloseTime.AddMinutes(Obvitec_Info.IdleOverMinute) < DateTime.Now)
                    {

                    }
                    else
                    {
                        // SaveSchedule holds the Timer_index written by the finalizer; the default
                        // "0" or any non-positive value means there is nothing to restore.
                        long Time_Index = Obvitec_Db.GetSetting("SaveSchedule", "0").ToInt64();
                        if (Time_Index > 0)
                        {
                            Obvitec_Info.Timer_index = Time_Index;
                        }
                    }
                }
                // Cleared on any transition, on or off, so a later re-enable never restores the
                // saved schedule again.
                first_start = false;
                // The timer is switched only after all the catch-up work above has finished.
                timer1.Enabled = value;
            }
        }

        /// <summary>
        /// Prepares tables and settings; in the designer it stops right after InitializeComponent,
        /// so no database work happens there.
        /// </summary>
        public RyTimeClock()
        {
            InitializeComponent();
            if (GetIsDesignMode()) return;//设计模式
            Obvitec_Db.CreateTable();
            Obvitec_Info.ReadSetting();
            // CloseTime is written by the finalizer as a timestamp number; Last_CloseTime is later
            // compared against IdleOverMinute to decide whether the saved countdown is still
            // valid.
            Last_CloseTime = Obvitec_Db.GetSetting("CloseTime", "0").ToInt64().ToDateTime();
            // Mirrors the enabling path of the Enabled setter, except that UpdateTipTime gets
            // update_all true, so every open non-start reminder is recomputed, not just overdue
            // ones.
            if (Enabled)
            {
                Obvitec_Info.InitRest();
                UpdateTipTime(false, true);
                UpdateTipTime_start(false);
                if (Obvitec_Info.RestTip_On && Obvitec_Info.SaveSchedule && first_start)
                {
                    if (Obvitec_Info.IdleOver_On && Last_CloseTime.AddMinutes(Obvitec_Info.IdleOverMinute) < DateTime.Now)
                    {

                    }
                    else
                    {
                        long Time_Index = Obvitec_Db.GetSetting("SaveSchedule", "0").ToInt64();
                        if (Time_Index > 0)
                        {
                            Obvitec_Info.Timer_index = Time_Index;
                        }
                    }
                }
                first_start = false;
            }
        }

        /// <summary>
        /// Persists Timer_index and the current time as a timestamp, so the first enable of a later
        /// instance can resume the countdown. Nothing is saved unless rest tips and schedule saving
        /// are both on. As a finalizer it runs on the finalizer thread, at a time chosen by the
        /// garbage collector.
        /// </summary>
        ~RyTimeClock()
        {
            if(Obvitec_Info.RestTip_On&&Obvitec_Info.SaveSchedule)
            {
                Obvitec_Db.SetSetting("SaveSchedule", Obvitec_Info.Timer_index.ToString());
                Obvitec_Db.SetSetting("CloseTime", DateTime.Now.ToTimeStamp().ToString());
            }

        }

        /// <summary>
        /// True until the Enabled setter first runs; it gates the one-time restore of the saved
        /// countdown.
        /// </summary>
        private bool first_start = true;
        /// <summary>
        /// Overwritten in the constructor from the CloseTime setting outside the designer.
        /// </summary>
        private DateTime Last_CloseTime = DateTime.Now;

        //管理当前所有提醒记录
        public void ShowMsgManage()
        {
            // Opens the reminder manager; when it closes with dr set to OK, the change is
            // broadcast through TipChanged.
            FrmTimeView frm = new FrmTimeView();
            frm.FormClosing += (t, dg) =>
            {
                if (frm.dr == DialogResult.OK)
                {
                    TipChanged();
                }
            };
            // The window state is set on the form that ShowOne returns, restoring it if it is
            // minimised.
            Form W = RyForm.ShowOne(frm);
            W.WindowState = FormWindowState.Normal;
        }
        public void ShowQuickAddTip()
        {
            FrmQuickAdd M = new FrmQuickAdd();
            // The quick-add form is wrapped in a ModalForm kept on M.mr; only an OK dialog result
            // counts as a change.
            M.mr = new ModalForm(null, M);
            M.mr.OnDialogResult += (t, dg) =>
            {
                if (dg == System.Windows.Forms.DialogResult.OK)
                {
                    TipChanged();
                }
            };
            M.mr.ShowModal();
        }

        /// <summary>
        /// Works like ShowMsgManage, but switches the returned window to the calendar tab.
        /// </summary>
        public void ShowCalendarManage()
        {
            FrmTimeView frm = new FrmTimeView();
            frm.FormClosing += (t, dg) =>
            {
                if (frm.dr == DialogResult.OK)
                {
                    TipChanged();
                }
            };
            // ShowOne's result is cast back to FrmTimeView so that its tab control can be reached.
            FrmTimeView W = (FrmTimeView)RyForm.ShowOne(frm);
            W.chromeTabControl1.SelectedTab = W.TabCalendar;
            W.WindowState = FormWindowState.Normal;
        }

        /// <summary>
        /// Central notification after reminders change. It raises OnTimeTipChanged, then, if a tip
        /// view window handle has been recorded, sends that window a message with fixed arguments.
        /// It is called by the manager dialogs and after each catch-up or minute scan that found
        /// rows.
        /// </summary>
        private void TipChanged()
        {
            OnTimeTipChanged?.Invoke(this, new EventArgs());
            if (Obvitec_Info.TipViewHandle != IntPtr.Zero)
            {
                Win32.SendMessage(Obvitec_Info.TipViewHandle, 17189, 100, 1001);
            }
        }

        public void ShowSetting()
        {
            FrmSetting frm = new FrmSetting();
            frm.FormClosing += (t, dg) =>
            {
                if (frm.dr == DialogResult.OK)
                {
                    // After settings are saved with OK, the remembered full-screen and idle states
                    // are cleared. The next tick then treats a current full-screen or idle state
                    // as newly entered and sets the pause flag and reason again.
                    last_fullscreen = false;
                    last_idle = false;
                }
            };
            RyForm.ShowOne(frm);
        }

        /// <summary>
        /// Recreates every sticky note flagged DeskShow=1 as a FrmSticky shown without taking
        /// focus. ProcUse stays true while each note loads its content and is shown, then is reset.
        /// </summary>
        public void LoadSticky()
        {
            DataProvider dp = new DataProvider();
            IDbInterface sql = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            int nRet = sql.ConnDb(Obvitec_Db.SQLConnStr);
            // A ConnDb result of 1 is taken as a successful connection; on any other value no
            // notes load, but the provider is still freed.
            if (nRet == 1)
            {
                DataSet RecordSet = sql.ReadData("select * from Sticky where DeskShow=1");
                if (dp.HaveData(RecordSet))
                {
                    for (int i = 0; i < RecordSet.Tables[0].Rows.Count; i++)
                    {
                        DataRow dr = RecordSet.Tables[0].Rows[i];
                        FrmSticky pr = new FrmSticky();
                        pr.IsAdd = false;
                        pr.Id = dr["id"].ToInt();
                        pr.ProcUse = true;
                        pr.LoadSticky();
                        RyForm.ShowNoActiveWindow(pr);
                        pr.ProcUse = false;
                    }
                }
            }
            sql.Free();
        }

        public void OpenNewSticky()
        {
            // Creates an unsaved note (Id -1, IsAdd true) with a pale yellow background. It is
            // placed flush against the right edge of the primary screen's working area, 20 pixels
            // from the top.
            FrmSticky pr = new FrmSticky();
            pr.ProcUse = true;
            pr.Id = -1;
            pr.IsAdd = true;
            pr.StickyBackColor = Color.FromArgb(255, 255, 192);
            pr.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - pr.Width, 20);
            pr.Show();
            pr.ProcUse = false;
        }

        private bool GetIsDesignMode()
        {
            // Design mode is detected either through a designer host service reachable from the
            // component's site, or through LicenseManager's design-time usage mode; the second
            // check also works before the component is sited, as in the constructor.
            return GetService(typeof(IDesignerHost)) != null || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
        }

        public void UpdateTipTime()
        {
            // Defaults to showing tips and to overdue rows only.
            UpdateTipTime(false);
        }

        public void UpdateTipTime(bool slient)
        {
            // Overdue rows only.
            UpdateTipTime(slient, false);
        }

        /// <summary>
        /// Catch-up for reminders other than start-type (modtype 7). It selects open, enabled rows
        /// whose NextTipTime is already past or equals the fixed 2100-01-01 value, or all such rows
        /// when update_all is set. Unless silent, each row that CanTip allows is shown as an
        /// expired bubble and has its file action run. Every selected row then gets a new
        /// NextTipTime, an EarlierTipTime and Clac_Time, and past temporary rows are deleted.
        /// </summary>
        public void UpdateTipTime(bool slient, bool update_all)
        {
            DataProvider dp = new DataProvider();
            IDbInterface sql = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            Obvitec_Db.CreateTable();
            int nRet = sql.ConnDb(Obvitec_Db.SQLConnStr);
            if (nRet == 1)
            {
                {
                    //重新检索提醒
                    RyQuickSQL tmp_select = new RyQuickSQL("Dingshi");
                    DateTime tmp_now = DateTime.Now;
                    tmp_select.AddParameter("@dt_now", tmp_now);
                    tmp_select.AddParameter("@dt_end", new DateTime(2100, 1, 1));
                    // Both parameters are bound even when update_all replaces this query, because
                    // the closing delete reuses tmp_select for @dt_now.
                    string sql_temp = "select * from Dingshi where (NextTipTime<@dt_now or NextTipTime=@dt_end) and modtype<>7 and Enabled=1 and TipClose=0";
                    if (update_all)
                    {
                        sql_temp = "select * from Dingshi where modtype<>7 and Enabled=1 and TipClose=0";
                    }
                    DataSet RecordSet = sql.ReadData(sql_temp, tmp_select);
                    if (dp.HaveData(RecordSet))
                    {
                        //执行过期项目
                        for (int i = 0; i < RecordSet.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = RecordSet.Tables[0].Rows[i];
                            if (!slient)
                            {
                                //判断时段外是否能显示提醒
                                if (Obvitec_Db.CanTip(tmp_now, 0, dr["ExceptXML"].ToString()))
                                {
                                    // CanTip is asked with isTemp 0, the current time and the
                                    // row's ExceptXML; only allowed rows get a bubble and their
                                    // action.
                                    FrmTip T = new FrmTip();
                                    // Shows the missed due time, formatted as year, month, day,
                                    // hour and minute.
                                    T.LblTimeStr.Text = "过期时间:" + dr["NextTipTime"].ToDateTime().ToString("yyyy年MM月dd日 HH:mm");

                                    T.Id = dr["id"].ToInt();
                                    // The bubble is marked non-temporary regardless of the row's
                                    // TempTip.
                                    T.IsTemp = 0;
                                    T.RunTimeStr = dr["RunTimeStr"].ToString();
                                    T.Text = "【已过期】【" + dr["RunTimeStr"].ToString() + "】的提醒";
                                    T.LblState.Text = "过期提醒";
                                    T.LblState.ForeColor = Color.Red;
                                    T.TxtTitle.Text = dr["MsgTitle"].ToString();
                                    T.labelTx1.Text = dr["RunTimeStr"].ToString();
                                    T.LblCloseTime.Visible = false;
                                    T.Show();

                                    //执行操作
                                    Storage STO = new Storage(dr["SetXML"].ToString()); ;
                                    //提前值
                                    STO.SelectNodeBySet();
                                    string ActionId = STO.GetAttrValue("ActionId");
                                    string File = STO.GetAttrValue("File");
                                    string Pram = STO.GetAttrValue("Pram");
                                    // Only the two file actions are replayed for missed reminders;
                                    // system actions such as Shutdown are not run after the fact.
                                    switch (ActionId)
                                    {
                                        case "OpenUrl":
                                            RyFiles.RunFile(File, "");
                                            break;
                                        case "OpenFile":
                                            RyFiles.RunFile(File, Pram);
                                            break;
                                    }
                                }
                            }
                            RyQuickSQL sd = new RyQuickSQL("Dingshi");
                            //下次提醒日期
                            DateTime tmp_next = Obvitec_Db.GetNextTipTime2(dr, DateTime.Now);
                            sd.AddField("NextTipTime", tmp_next);
                            // EarlierTipTime is NextTipTime minus EarlierMinute. Example: next
                            // 18:00 with EarlierMinute 15 gives 17:45, the time the minute scan
                            // matches for the advance notice.
                            sd.AddField("EarlierTipTime", tmp_next.AddMinutes(-dr["EarlierMinute"].ToInt()));
                            sd.AddField("Clac_Time", DateTime.Now);
                            //如果是单次事件，则设置TipClose为1
                            if (dr["modtype"].ToInt() == TipType.tip_thetime)
                            {
                                // A one-time reminder is closed here, so the TipClose=0 filter
                                // keeps it out of later catch-ups.
                                sd.AddField("TipClose", 1);
                            }
                            // The update targets the row by id; sd supplies the field values as
                            // parameters.
                            sql.ExecuteNonQuery(sd.GetUpdateSQL() + " where id=" + dr["id"], sd);
                        }
                        // Raised once after all rows, and only when at least one row was selected.
                        TipChanged();
                    }
                    //删除过期的临时事件
                    sql.ExecuteNonQuery("delete from Dingshi where NextTipTime<@dt_now and TempTip=1", tmp_select);
                }
            }
            // The delete of past temporary rows above runs whenever the connection opened, even if
            // nothing was overdue.
            sql.Free();
        }

        /// <summary>
        /// Reschedules only enabled, open start-type rows (modtype 7), with no display. Each gets a
        /// fresh NextTipTime, EarlierTipTime and Clac_Time, one-time rows are closed, and past
        /// temporary rows are deleted afterwards. It is called from the Enabled setter and the
        /// constructor.
        /// </summary>
        public void UpdateTipTime_start(bool slient)
        {
            DataProvider dp = new DataProvider();
            IDbInterface sql = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            Obvitec_Db.CreateTable();
            int nRet = sql.ConnDb(Obvitec_Db.SQLConnStr);
            if (nRet == 1)
            {
                {
                    //重新检索提醒
                    RyQuickSQL tmp_select = new RyQuickSQL("Dingshi");
                    DateTime tmp_now = DateTime.Now;
                    tmp_select.AddParameter("@dt_now", tmp_now);
                    // @dt_now is required by the closing delete of past temporary rows.
                    tmp_select.AddParameter("@dt_end", new DateTime(2100, 1, 1));
                    string sql_temp = "select * from Dingshi where modtype=7 and Enabled=1 and TipClose=0";
                    DataSet RecordSet = sql.ReadData(sql_temp, tmp_select);
                    if (dp.HaveData(RecordSet))
                    {
                        //执行过期项目
                        for (int i = 0; i < RecordSet.Tables[0].Rows.Count; i++)
                        {
                            DataRow dr = RecordSet.Tables[0].Rows[i];
                           
                            RyQuickSQL sd = new RyQuickSQL("Dingshi");
                            //下次提醒日期
                            DateTime tmp_next = Obvitec_Db.GetNextTipTime2(dr, DateTime.Now);
                            sd.AddField("NextTipTime", tmp_next);
                            sd.AddField("EarlierTipTime", tmp_next.AddMinutes(-dr["EarlierMinute"].ToInt()));
                            sd.AddField("Clac_Time", DateTime.Now);
                            //如果是单次事件，则设置TipClose为1
                            if (dr["modtype"].ToInt() == TipType.tip_thetime)
                            {
                                sd.AddField("TipClose", 1);
                            }
                            sql.ExecuteNonQuery(sd.GetUpdateSQL() + " where id=" + dr["id"], sd);
                        }
                        // Raised only when at least one start-type row was rescheduled.
                        TipChanged();
                    }
                    //删除过期的临时事件
                    sql.ExecuteNonQuery("delete from Dingshi where NextTipTime<@dt_now and TempTip=1", tmp_select);
                }
            }
            sql.Free();
        }


        /// <summary>
        /// Starts a day in the past, so the first minute window after construction is never blocked
        /// by the 30-second guard.
        /// </summary>
        private DateTime lastRunTime = DateTime.Now.AddDays(-1);
        /// <summary>
        /// Last seen full-screen and idle states; the pause flag and reason are written only when
        /// these change, so they are set once on entry and cleared once on exit.
        /// </summary>
        private bool last_fullscreen = false;
        private bool last_idle = false;
        /// <summary>
        /// Re-entry guard for Timer1_Tick; it stays false while a tick is being processed.
        /// </summary>
        private bool TimeComplete = true;
        /// <summary>
        /// The moment idle was detected, which is IdleMinute after input actually stopped.
        /// </summary>
        private DateTime dt_start_idle = DateTime.Now;

        /// <summary>
        /// Taken from the shared flag at construction, so the first tick does not see a false rest
        /// transition.
        /// </summary>
        private bool last_IsRestNowing = Obvitec_Info.IsRestNowing;
        /// <summary>
        /// Start of the current rest, used to size the Mode 3 record when rest ends.
        /// </summary>
        DateTime last_StartRestTime = DateTime.Now;
        /// <summary>
        /// Runs every second on the UI thread. The first part handles the rest countdown, and the
        /// second part scans reminders once per minute and logs work time.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            // A tick that arrives before the previous one has finished is dropped; both return
            // paths below set TimeComplete back to true.
            if (!TimeComplete) return;//如果定时器还在运行
            TimeComplete = false;
            DateTime dt_now = DateTime.Now;
#region 对休息计算处理
            // Detects rest starting or ending. When it ends, a Mode 3 record stores the rest
            // length in seconds; when it begins, the start time is noted.
            if (last_IsRestNowing != Obvitec_Info.IsRestNowing)
            {
                last_IsRestNowing = Obvitec_Info.IsRestNowing;
                if (!last_IsRestNowing)
                {
                    AddRestRecord(new RestInfo()
                    {
                        UserSecondTime = (DateTime.Now - last_StartRestTime).TotalSeconds.ToInt(),
                        Mode = 3
                    });
                }
                else
                {
                    last_StartRestTime = DateTime.Now;
                }
            }
            // The countdown runs only while rest tips are on and no rest is in progress.
            if (Obvitec_Info.RestTip_On && !Obvitec_Info.IsRestNowing)
            {
                bool tmp_do_calc = true;
                #region 是否暂停计算
                // Full-screen pause: the foreground window counts as full screen when its width
                // and height equal its screen's bounds, for example 1920×1080 on a 1920×1080
                // monitor. Errors from these calls are swallowed and leave counting on.
                if (Obvitec_Info.StopRestByFullScreen)
                {
                    try
                    {
                        IntPtr hWnd = User32.GetForegroundWindow();
                        Rectangle WindowsBounds;
                        User32.GetWindowRect(hWnd, out WindowsBounds);
                        Rectangle bounds = Screen.FromHandle(hWnd).Bounds;

                        if (WindowsBounds.Bottom - WindowsBounds.Top == bounds.Height && WindowsBounds.Right - WindowsBounds.Left == bounds.Width)
                        {
                            tmp_do_calc = false;
                            if (!last_fullscreen)
                            {
                                last_fullscreen = true;
                                Obvitec_Info.IsStopCalcRestNowing = true;
                                Obvitec_Info.IsStopCalcRestReason = "全屏";
                            }
                        }
                        else
                        {
                            if (last_fullscreen)
                            {
                                last_fullscreen = false;
                                Obvitec_Info.IsStopCalcRestNowing = false;
                            }
                        }
                    }
                    catch
                    {

                    }
                }
                // Idle pause: GetLastInputTime is divided by 1000 and compared with IdleMinute in
                // seconds; with IdleMinute 5, counting pauses after 300 seconds without input.
                if (Obvitec_Info.StopRestByIdle)
                {
                    long tmp_idle = (RySystem.GetLastInputTime()) / 1000;
                    if (tmp_idle >= Obvitec_Info.IdleMinute * 60 )
                    {
                        if (!last_idle)
                        {
                            last_idle = true;
                            Obvitec_Info.IsStopCalcRestNowing = true;
                            Obvitec_Info.IsStopCalcRestReason = "空闲";
                            dt_start_idle = DateTime.Now;
                        }
                        tmp_do_calc = false;
                    }
                    else
                    {
                        if (last_idle)
                        {
                            last_idle = false;
                            // On leaving idle, a Mode 1 record is added whose length counts back
                            // IdleMinute before detection. Example: detected at 10:05 with
                            // IdleMinute 5, input at 10:20, giving 10:20 − 10:00 = 900 seconds.
                            Obvitec_Info.IsStopCalcRestNowing = false;
                            //记录空闲时间
                            AddRestRecord(new RestInfo()
                            {
                                UserSecondTime = (DateTime.Now - dt_start_idle.AddSeconds(-Obvitec_Info.IdleMinute * 60)).TotalSeconds.ToInt(),
                                Mode = 1
                            });

                            // Only when full screen is not also pausing: if a countdown is
                            // running, idle-over is on and the idle stretch was detected more than
                            // IdleOverMinute ago, the countdown restarts at RestInteval minutes;
                            // RestInteval 45 gives 2700 seconds.
                            if (tmp_do_calc)
                            {
                                //空闲后重新开始计时
                                if (Obvitec_Info.Timer_index > 0)
                                {
                                    if (Obvitec_Info.IdleOver_On)
                                    {
                                        if (dt_start_idle.AddMinutes(Obvitec_Info.IdleOverMinute) < dt_now)
                                        {
                                            Obvitec_Info.Timer_index = Obvitec_Info.RestInteval * 60;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
#endregion
                if (tmp_do_calc)
                {
                    // One second comes off the countdown per counted tick; ticks dropped by the
                    // guard or paused for full screen or idle do not count.
                    Obvitec_Info.Timer_index--;

                    long tmp_index = Obvitec_Info.Timer_index;
                    //执行每秒动作
                    if(tmp_index== 60)
                    {
                        if(Obvitec_Info.TipBeforeRest)
                        {
                            bool Exist = false;
                            try
                            {
                                for (int i = 0; i < Obvitec_Info.StickyList.Count; i++)
                                {
                                    if (Obvitec_Info.StickyList[i] is FrmBeforeRestTip)
                                    {
                                        Exist = true;
                                        break;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            if(!Exist)
                            { 
                                FrmBeforeRestTip tip_wnd = new FrmBeforeRestTip();
                                tip_wnd.Show();
                                tip_wnd.StartLoad();
                            }
                        }
                        if(Obvitec_Info.SoundBeforeRest)
                        {
                            Obvitec_Info.PlaySound(Obvitec_Info.SysDbFolder + "\\animation\\sound_tip\\before_rest.mp3");
                        }
                    }
                    //开始休息
                    else if (tmp_index <= 0)
                    {
                        // At zero, rest starts: IsRestNowing stops further counting, and a FrmRest
                        // covering each screen's full bounds opens with the same end time, Rest
                        // minutes from now. The primary screen's window gets false as its second
                        // argument and the others get true.
                        Obvitec_Info.IsRestNowing = true;
                        DateTime end= DateTime.Now.AddMinutes(Obvitec_Info.Rest);
                        for (int i = 0; i < Screen.AllScreens.Length; i++)
                        {
                            Screen sn = Screen.AllScreens[i];
                            if (sn == Screen.PrimaryScreen)
                            {
                                FrmRest f = new FrmRest(end, false);
                                f.Location = sn.Bounds.Location;
                                f.Size = sn.Bounds.Size;
                                f.Show();
                            }
                            else
                            {
                                FrmRest f = new FrmRest(end,true);
                                f.Location = sn.Bounds.Location;
                                f.Size = sn.Bounds.Size;
                                f.Show();
                            }
                        }

                    }
                }

            }
#endregion

            //如果刚执行完成，则不再执行
            if (dt_now.Second < 20)
            {
                // Minute work runs on the first tick in seconds 0–19 of a minute, and the
                // 30-second guard skips the rest of that window. Example: a run at 10:05:00 sets
                // lastRunTime, ticks up to 10:05:19 do nothing, and 10:06:00 runs again.
                if (lastRunTime.AddSeconds(30) > dt_now)
                {
                }
                else
                {
                    // In the designer the minute work is abandoned, with the guard flag released
                    // first.
                    if (GetIsDesignMode())
                    {
                        TimeComplete = true;
                        return;
                    }
                    lastRunTime = dt_now;
                    //报时
                    if(dt_now.Minute == 0)
                    {
                        // On the hour the chime plays on its own thread so that the tick is not
                        // held up.
                        if(Obvitec_Info.HourlyChime_On)
                        {
                            Thread th = new Thread(new ThreadStart(() => { 
                                Obvitec_Info.PlayHours(true);
                            }));
                            th.Start();
                        }
                    }                
                    DataProvider dp = new DataProvider();
                    IDbInterface sql = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
                    int nRet = sql.ConnDb(Obvitec_Db.SQLConnStr);
                    if (nRet == 1)
                    {

                        //每分钟检查一次提醒数据库
                        {
                            RyQuickSQL tmp_sql = new RyQuickSQL("Dingshi");
                            // Truncates the current time to the whole minute to match stored
                            // times; 14:37:12.345 becomes 14:37:00.
                            DateTime tmp_time = dt_now.Date;
                            tmp_time = tmp_time.AddHours(dt_now.Hour);
                            DateTime dt_now_new = tmp_time.AddMinutes(dt_now.Minute);
                            tmp_sql.AddParameter("@NextTipTime", dt_now_new);
                            // Selects enabled rows due this minute, plus rows whose advance-notice
                            // time is this minute and whose EarlierMinute is non-zero.
                            DataSet ds = sql.ReadData("select * from Dingshi where (NextTipTime=@NextTipTime or (EarlierTipTime=@NextTipTime and EarlierMinute<>0)) and Enabled=1", tmp_sql);
                            //有记录
                            if (dp.HaveData(ds))
                            {
                                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                {
                                    DataRow dr = ds.Tables[0].Rows[i];
                                    Storage STO = new Storage(dr["SetXML"].ToString());
                                    STO.SelectNodeBySet();
                                    DateTime RunTime = dr["NextTipTime"].ToDateTime();
                                    string ActionId = STO.GetAttrValue("ActionId");
                                    // The file path goes through RyFiles.GetRealPath, and the
                                    // sound and picture paths through Obvitec_Info.GetRealPath.
                                    // Sound is on by default with tip.wav under the animation
                                    // folder; the picture is off by default.
                                    string File = RyFiles.GetRealPath(STO.GetAttrValue("File"));
                                    string Pram = STO.GetAttrValue("Pram");
                                    bool sound_on = STO.GetAttrValue("sound_on", true);
                                    string sound = STO.GetAttrValue("sound", "<app>\\animation\\sound\\tip.wav");
                                    sound = Obvitec_Info.GetRealPath(sound);

                                    bool showpic_on = STO.GetAttrValue("showpic_on", false);
                                    
                                    string showpic = Obvitec_Info.GetRealPath(STO.GetAttrValue("showpic", ""));
                                    string tmp_run_file = "";
                                    string tmp_run_pram = "";
                                    // Decides what runs afterwards. The six system actions launch
                                    // an executable in the application folder with the action name
                                    // as argument; OpenUrl and OpenFile run the configured file,
                                    // OpenFile with its parameters. Speaker keeps the File value
                                    // as the text to speak, and any other action runs nothing.
                                    switch (ActionId)
                                    {
                                        case "Shutdown":
                                        case "Reboot":
                                        case "Logoff":
                                        case "Mute_On":
                                        case "Mute_Off":
                                        case "TimeSync":
                                            tmp_run_file = Application.StartupPath + "\\BelnoTia.exe";
                                            tmp_run_pram = ActionId;
                                            break;
                                        case "OpenUrl":
                                            tmp_run_file = File;
                                            break;
                                        case "OpenFile":
                                            tmp_run_file = File;
                                            tmp_run_pram = Pram;
                                            break;
                                        case "Speaker":
                                            tmp_run_file = File;
                                            break;
                                        default:
                                            break;
                                    }

                                    // Snapshot passed to OnTimeTip handlers; isSysAction is true
                                    // whenever the switch chose something to run.
                                    TimeInfo ti = new TimeInfo()
                                    {
                                        id = dr["id"].ToInt(),
                                        isTemp = dr["TempTip"].ToInt(),
                                        RunTime = dr["RunTime"].ToDateTime(),
                                        RunTimeStr = dr["RunTimeStr"].ToString(),
                                        StartTime = dr["StartTime"].ToDateTime(),
                                        MsgTitle = dr["MsgTitle"].ToString(),
                                        MsgText = dr["MsgText"].ToString(),
                                        ActionId = ActionId,
                                        isSysAction = (tmp_run_file != ""),
                                        File = File,
                                        Pram = Pram
                                    };
                                    //设置下次提醒时间
                                    RyQuickSQL sd = new RyQuickSQL("Dingshi");
                                    // The row is rescheduled before CanTip and the handlers are
                                    // consulted, so a suppressed or cancelled reminder still moves
                                    // on to its next time.
                                    sd.AddField("Clac_Time", DateTime.Now);
                                    DateTime tmp_next = Obvitec_Db.GetNextTipTime2(dr, DateTime.Now);
                                    sd.AddField("EarlierTipTime", tmp_next.AddMinutes(-dr["EarlierMinute"].ToInt()));
                                    sd.AddField("NextTipTime", tmp_next);
                                    int EarlierMinute = dr["EarlierMinute"].ToInt();
                                    //如果只执行一次，则关闭提醒
                                    if(dr["modtype"].ToInt()==TipType.tip_thetime)
                                    {
                                        // A one-time reminder closes only on its main firing, that
                                        // is, when it has no advance notice or this match is not
                                        // the advance notice; on an advance-notice match it stays
                                        // open so the main time still fires. A null EarlierTipTime
                                        // converts to ten years ago, which never equals the
                                        // current minute.
                                        if(EarlierMinute==0||
                                            dr["EarlierTipTime"].ToDateTime(DateTime.Now.AddYears(-10)) != dt_now_new)
                                        {
                                            sd.AddField("TipClose", 1);
                                        }
                                    }
                                    sql.ExecuteNonQuery(sd.GetUpdateSQL() + " where id=" + dr["id"].ToString(),sd);

                                    // CanTip decides, from the temp flag and ExceptXML, whether
                                    // this minute is allowed; a disallowed row shows nothing,
                                    // raises no event, is not deleted and runs no action.
                                    bool tmp_can_tip = Obvitec_Db.CanTip(dt_now,ti.isTemp, dr["ExceptXML"].ToString());
                                    //禁止时间中
                                    if (!tmp_can_tip) continue;

                                    //外置提醒
                                    OnTimeTip?.Invoke(this, ti);

                                    // OnTimeTip handlers run synchronously first and can set
                                    // Cancel to suppress the built-in window; the deletion of
                                    // temporary rows and the action below still happen.
                                    if (!ti.Cancel)
                                    {
                                        //是否显示提醒
                                        if (!STO.GetAttrValue("NoShowTip", false))
                                        {
                                            //全屏提醒
                                            if (Obvitec_Info.FullScreenTip)
                                            {
                                                // FullScreenTip in settings picks the full-screen
                                                // window over the bubble; NoShowTip on the row
                                                // suppresses both.
                                                FrmFullScreenTip FS = new FrmFullScreenTip();
                                                FS.Id = ti.id;
                                                FS.isTemp = ti.isTemp;
                                                FS.RunTimeStr = ti.RunTimeStr;
                                                
                                                if (sound_on)
                                                {
                                                    FS.PlaySound(sound);
                                                }
                                                if(showpic_on)
                                                {
                                                    FS.gif_path = showpic;
                                                }
                                                // The CustomShow content is handed over together
                                                // with the scheduled time.
                                                FS.AddCustomShow(dr["CustomShow"].ToString(), RunTime);
                                                if (ti.isTemp == 1)
                                                {
                                                    FS.Text = "【" + dr["RunTimeStr"].ToString() + "】推迟的提醒";
                                                    FS.LblRunTimeStr.Text = "【" + dr["RunTimeStr"].ToString() + "】推迟的提醒";
                                                    FS.LblState.Text = "推迟的提醒";
                                                    FS.LblState.ForeColor = Color.Cyan;
                                                }
                                                else
                                                {
                                                    FS.Text = "【" + dr["RunTimeStr"].ToString() + "】的提醒";
                                                    FS.LblRunTimeStr.Text = "【" + dr["RunTimeStr"].ToString() + "】的提醒";
                                                    // Only a non-temporary match on EarlierTipTime is
                                                    // labelled as an advance notice; otherwise the state
                                                    // label keeps its default.
                                                    if(EarlierMinute!=0)
                                                    {
                                                        if(dr["EarlierTipTime"].ToDateTime(DateTime.Now.AddYears(-10)) == dt_now_new)
                                                        {
                                                            string str_earlier = "";
                                                            // Up to 60 minutes shows minutes, under a day shows
                                                            // whole hours, and anything longer shows whole days:
                                                            // 45 gives 45分钟, 90 gives 1小时, 2880 gives 2天.
                                                            if(EarlierMinute<=60)
                                                            {
                                                                str_earlier = EarlierMinute.ToString() + "分钟";
                                                            }
                                                            else if(EarlierMinute<1440)
                                                            {
                                                                str_earlier = (EarlierMinute / 60).ToString() + "小时";
                                                            }
                                                            else
                                                            {
                                                                str_earlier = (EarlierMinute / 60 / 24).ToString() + "天";
                                                            }
                                                            FS.LblState.Text = "提前【" + str_earlier +"】的提醒";
                                                            FS.LblState.ForeColor = Color.Cyan;
                                                        }
                                                    }
                                                }
                                                FS.TxtTitle.Text = ti.MsgTitle;
                                                FS.labelTx1.Text = ti.MsgText;
                                                FS.Show();
                                            }
                                            else
                                            {
                                        
                                                //气泡提醒
                                                FrmTip T = new FrmTip();
                                                // The bubble carries the same identifiers, sound and
                                                // text, but no picture, no custom content and no
                                                // advance-notice label.
                                                T.Id = ti.id;
                                                T.IsTemp = ti.isTemp;
                                                T.RunTimeStr = ti.RunTimeStr;
                                                if (sound_on)
                                                {
                                                    T.PlaySound(sound);
                                                }
                                                if (ti.isTemp == 1)
                                                {
                                                    T.Text = "【" + dr["RunTimeStr"].ToString() + "】推迟的提醒";
                                                    T.LblState.Text = "推迟提醒";
                                                    T.LblState.ForeColor = Color.Blue;
                                                }
                                                else
                                                {
                                                    T.Text = "【" + dr["RunTimeStr"].ToString() + "】的提醒";
                                                }
                                                T.TxtTitle.Text = ti.MsgTitle;
                                                T.labelTx1.Text = ti.MsgText;
                                                T.Show();
                                            }
                                        }
                                    }

                                    //临时提醒表执行后删除
                                    if (ti.isTemp == 1)
                                    {
                                        // Temporary rows fire once and are removed right after
                                        // showing, whether or not the show was cancelled.
                                        sql.ExecuteNonQuery("delete from Dingshi where id=" + ti.id);
                                    }

                                    //运行外置文件(提前提醒不执行动作)
                                    if(tmp_run_file!="" && (EarlierMinute==0 || dr["EarlierTipTime"].ToDateTime(DateTime.Now.AddYears(-10)) != dt_now_new))
                                    {
                                        // The action runs only on the main firing, never on an
                                        // advance notice. Speaker text is spoken on a separate
                                        // thread; everything else is launched through
                                        // RyFiles.RunFile.
                                        if (ActionId == "Speaker")
                                        {
                                            Thread th = new Thread(new ThreadStart(() => {
                                                SpeakText(tmp_run_file);
                                            }));
                                            th.Start();
                                        }
                                        else
                                        {
                                            RyFiles.RunFile(tmp_run_file, tmp_run_pram);
                                        }
                                    }
                                }
                                //执行完成更改标志
                                TipChanged();
                            }
                        }
                    }
                    // Freed after the scan whether or not the connection opened.
                    sql.Free();
            
                    //记录定时器运行时间
                    if (Obvitec_Info.CalcWorkInfo)
                    {
                        // Work logging happens once per minute window, after reminders, and only
                        // when CalcWorkInfo is on in settings.
                        CalcWorkInfo(dt_now);
                    }
                }
            }
            else if (dt_now.Second == 40)
            {
                // Once an hour, on a tick landing at second 40 of minute 0, overdue reminders are
                // rescheduled silently.
                if (dt_now.Minute == 0)
                {
                    UpdateTipTime(true);
                }
            }
            TimeComplete = true;
        }

        /// <summary>
        /// Writes one WorkInfo row per call covering the minute just ended. Seconds and
        /// milliseconds are stripped, so 10:05:03.250 gives StartTime 10:04:00, EndTime 10:05:00
        /// and totalSecond 60. stype is 1 when the last input was under 60 seconds ago and 0
        /// otherwise, so activity is judged only at the sampling moment. It uses the WorkInfo
        /// connection string, not the reminder one.
        /// </summary>
        private void CalcWorkInfo(DateTime dt_now)
        {
            long idle = (RySystem.GetLastInputTime()) / 1000;
            DateTime dt_start = dt_now.AddSeconds(-dt_now.Second).AddMilliseconds(0 - dt_now.Millisecond);
            int mode = 0;
            if (idle>=60)
            {
                mode = 0;
            }
            else
            {
                mode = 1;
            }


            //生成时间处理
            IDbInterface sql = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            int nRet = sql.ConnDb(Obvitec_Db.WorkInfo_ConnStr);
            if (nRet == 1)
            {
                {
                    RyQuickSQL qu = new RyQuickSQL("WorkInfo");
                    qu.AddField("StartTime", dt_start.AddMinutes(-1));
                    qu.AddField("EndTime", dt_start);
                    qu.AddField("stype", mode);
                    qu.AddField("totalSecond", 60);
                    sql.ExecuteNonQuery(qu.GetInsertSQL());
                }
            }
            sql.Free();
        }

        /// <summary>
        /// Speaks text asynchronously with the configured rate, volume and, if one is named, voice;
        /// any COM error is swallowed so that the calling thread is not broken.
        /// </summary>
        internal static void SpeakText(string text)
        {
            try
            {
                COM.SpVoice tp = new COM.SpVoice();
                tp.Rate = Obvitec_Info.SpeakerRate;
                tp.Volume = Obvitec_Info.SpeakerVolume;
                if (Obvitec_Info.Speaker != "")
                {
                    tp.SetVoices(Obvitec_Info.Speaker);
                }
                tp.Speak(text, COM.SpVoice.Flags.SVSFlagsAsync);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Keeps Obvitec_Db.list_rest bounded: once it holds more than 1000 entries the oldest is
        /// dropped before each add, so it settles at 1001 entries.
        /// </summary>
        private void AddRestRecord(RestInfo info)
        {
            if (Obvitec_Db.list_rest.Count > 1000)
            {
                Obvitec_Db.list_rest.RemoveAt(0);
            }
            Obvitec_Db.list_rest.Add(info);
        }








    }

    /// <summary>
    /// Event data for OnTimeTip; handlers may set Cancel to stop the built-in tip window, though
    /// temporary-row deletion and the action still follow.
    /// </summary>
    public class TimeInfo
    {
        //提示索引
        public int id = 0;
        //是否临时提醒
        public int isTemp = 0;
        //提醒时间
        public DateTime RunTime;
        //开始日期
        public DateTime StartTime;
        //提醒时间
        public string RunTimeStr;
        //标题
        public string MsgTitle;
        //消息
        public string MsgText;
        //动作ID定义
        public string ActionId = "";
        //如果是运行文件，对应文件
        public string File = "";
        //参数
        public string Pram = "";
        //是否系统感应
        public bool isSysAction = false;
        //是否已经处理了
        public bool Cancel { get;set; } = false;
    }

    /// <summary>
    /// A rest or idle log entry: Time is taken at construction, UserSecondTime holds a length in
    /// seconds, and Mode selects the text of Mode_Str.
    /// </summary>
    public class RestInfo
    {
        /// <summary>
        /// 时间
        /// </summary>
        public DateTime Time = DateTime.Now;
        public int UserSecondTime = 0;
        /// <summary>
        /// Codes 0 to 3 map to texts in Mode_Str; the tick writes 1 for an ended idle stretch and 3
        /// for an ended rest.
        /// </summary>
        public int Mode = 0;
        public string Mode_Str
        {
            get
            {
                switch(Mode)
                {
                    case 0:
                        return "开始空闲";
                    case 1:
                        return "空闲,共空闲["+GetTime(UserSecondTime)+"]";
                    case 2:
                        return "进入休息";
                    case 3:
                        return "休息,共休息["+GetTime(UserSecondTime)+"]";
                    default:
                        return "未知";
                }
            }
        }
        /// <summary>
        /// Formats seconds with Chinese units, recursing on the remainder under an hour: 3725 gives
        /// 1小时2分钟5秒, 120 gives 2分钟, and 3600 gives 1小时0秒 because a remainder of 0 is still
        /// formatted. A day or more prints 超过一天.
        /// </summary>
        string GetTime(int second)
        {
            if (second <60)
            {
                return second.ToString() + "秒";
            }
            else if (second < 3600)
            {
                int min = second / 60;
                int sec = second % 60;
                if (sec==0)
                {
                    return min.ToString()+"分钟";
                }
                else
                {
                    return min.ToString()+"分钟"+sec.ToString()+"秒";
                }
            }
            else if (second < 24 * 3600)
            {
                int hour = second / 3600;
                int remain = second - hour * 3600;
                return hour.ToString()+"小时"+GetTime(remain);
            }
            else
                return "超过一天";
        }

    }


}
