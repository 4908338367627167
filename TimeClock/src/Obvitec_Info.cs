/*
 * Keeps the reminder's settings and runtime state in static fields and drives the hourly time
 * announcement and the rest countdown from them. ReadSetting fills the fields from the Setting row
 * of the database and, at startup, restarts the rest countdown through InitRest. PlayHours uses
 * those fields to pick either a recorded clip listed in the HourlyChime table, which AddSoundToDb
 * fills from the Hours sound folders, or a clip sequence built digit by digit through
 * AddNumberSounds. PlaySound then plays the clips on a new thread. GetHolidaySQL turns a date into
 * one Holidays query that covers weekday-based, solar and lunar entries.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using System.Data;

using quadaDexDb;

using quadaDex;
using TimeClock.API;

namespace TimeClock
{
    public class Obvitec_Info
    {
        #region 静态变量 静态属性

        /// <summary>
        /// Root of the bundled data; PlaySound and PlayHours build their sound folders under it.
        /// </summary>
        public static string SysDbFolder { get; set; } = Application.StartupPath + "\\SysDb";

        /// <summary>
        /// Root of user data; GetRealPath and GetRelativePath map its Images and Sound subfolders
        /// to the &lt;img&gt; and &lt;sound&gt; placeholders.
        /// </summary>
        public static string UserDbFolder { get; set; } = Application.StartupPath + "\\UserDb";

        /// <summary>
        /// The program's id: the name of its single-instance mutex and its section in Win.dat.
        /// </summary>
        public static string Soft_Id = "MyTimeClock";

        /// <summary>
        /// 软件开启时间
        /// </summary>
        public static DateTime soft_startTime = DateTime.Now;




        /// <summary>
        /// 全屏内容提示
        /// </summary>
        public static bool FullScreenTip = true;


        //自动关闭软件
        public static int AutoCloseMinute = 0;//分钟数,0表示不开启

        /// <summary>
        /// 整点报时
        /// </summary>
        public static string Hours_On = "";
        /// <summary>
        /// When the 24-character Hours_On mask is read, index 0 stands for hour 00 and index 23 for
        /// hour 23.
        /// </summary>
        public static bool HourlyChime_On = true;//开启整点报时,与HourlyChimePath配合使用
        /// <summary>
        /// When true, PlayHours first looks for a clip registered in the HourlyChime table before
        /// it builds the spoken time from digit clips.
        /// </summary>
        public static bool UseStarHourlyChime = true;//优先使用Starhourlcychime表中的记录播放。
        public static bool Use24Hours = true;

        /// <summary>
        /// 休息提示
        /// </summary>
        public static bool RestTip_On = false;//开启休息提示,协同以下变量使用
        /// <summary>
        /// Minutes between rests; InitRest turns it into the starting Timer_index.
        /// </summary>
        public static int RestInteval = 50;//休息间隔           
        public static int Rest = 3;//休息分钟数
        public static bool IsRestNowing = false;
        public static bool TipBeforeRest = true;//休息之前提示下    
        public static bool SoundBeforeRest = true;//休息之前播放声音      
        public static bool DelayRestOn = true;//开启延迟休息      
        public static int DelayRestCount = 3;//延迟休息次数
        public static Int32 DelayRestIndex = 0;//已延迟次数
        /// <summary>
        /// Starts one hour after the class is first used; nothing in this file changes it.
        /// </summary>
        public static DateTime NextRestTime2 = DateTime.Now.AddHours(1);
        /// <summary>
        /// Countdown value reset by InitRest to RestInteval times 60.
        /// </summary>
        public static long Timer_index = 0;       
        public static bool StopRestByFullScreen = true;    
        public static bool StopRestByIdle = true;      
        public static int IdleMinute = 3;        
        public static int IdleOverMinute = 10;
        public static bool IdleOver_On = true;

        public static int RestMode = 0;//0严格休息，1智能休息
        public static string Speaker = "";
        public static int SpeakerVolume = 0;//0 ~100
        public static int SpeakerRate = 0;


        public static bool RestMusic_On = false;
        public static int MusicType = 0;//0系统自带，1自定义音乐
        public static string MusicPath = "";

        public static bool SaveSchedule = true;//保存Schedule记录

        public static DateTime CurrWeekDate = DateTime.Now;//本周一日期
        public static IntPtr TipViewHandle = IntPtr.Zero;//提醒窗体的句柄
        public static bool CalcWorkInfo = false;//计算工作信息

        /// <summary>
        /// Percentage that PlaySound divides by 100 to get the player volume, so 100 gives full
        /// volume 1.0.
        /// </summary>
        public static int MusicVolume = 0;
        public static int RestOpacity = 90;
        public static bool IsStopCalcRestNowing = false;
        public static string IsStopCalcRestReason = "";
        #endregion

        public static void LoadSetting()
        {
        }

        /// <summary>
        /// Wraps one path in a list so single clips go through the same threaded player as chime
        /// sequences.
        /// </summary>
        public static void PlaySound(string path)
        {
            List<string> list_path = new List<string>();
            list_path.Add(path);
            PlaySound(list_path);
        }
        //整点报时
        public static void PlayHours(bool IsHour)
        {
            #region 整点报时
            // True once the current call has decided that the time should be announced.
            bool havePlayHourVoice = false;//
            int hour = DateTime.Now.Hour;

            // IsHour true means an on-the-hour call that must pass the Hours_On filter; false
            // announces unconditionally.
            if (IsHour)
            {
                // An empty mask enables every hour.
                if (Hours_On == "")
                {
                    havePlayHourVoice = true;
                }
                else
                {
                    // A mask of any length other than 24 announces nothing; with 24 characters,
                    // the character at the current hour must be "1", e.g. hour 14 reads the
                    // fifteenth character.
                    if (Hours_On.Length == 24)
                    {
                        if (Hours_On.Substring(hour, 1) == "1")
                        {
                            havePlayHourVoice = true;
                        }
                    }
                }
            }
            else
            {
                havePlayHourVoice = true;
            }



            if (havePlayHourVoice == true)
            {
                //1.先使用Starhourlychime 中指定的对应曲目
                bool UseStar = false;
                string path_star = "";
                if (UseStarHourlyChime)
                {
                    // Used only for its HaveData check on the query result.
                    DataProvider provider = new DataProvider();
                    IDbInterface db_star = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);

                    if (db_star.ConnDb(Obvitec_Db.SQLConnStr) == 1)
                    {
                        // Picks one random row whose TimeStr matches the current time as HHmm.
                        // AddSoundToDb only stores times ending in "00", so a match happens only
                        // in minute 00.
                        DataSet ds = db_star.ReadData("select * from HourlyChime where TimeStr='" + DateTime.Now.ToString("HHmm") + "' ORDER BY RANDOM() limit 1");
                        if (provider.HaveData(ds))
                        {
                            DataRow dr = ds.Tables[0].Rows[0];
                            path_star = dr["Path"].ToString();
                            UseStar = true;
                        }
                    }

                    // Free runs whether or not the connection succeeded.
                    db_star.Free();
                }

                if (UseStar)
                {
                    // Reverses the "<app>" placeholder that AddSoundToDb stores in place of the
                    // startup path.
                    PlaySound(path_star.Replace("<app>", Application.StartupPath));
                }
                else
                {
                    //软件设定的默认开启.
                    List<string> list_sound = new List<string>();//保存音乐地址
                    string sound_folder = SysDbFolder + "\\animation\\Hours";
                    int minute = DateTime.Now.Minute;

                    // 24-hour form: now clip, hour digits, Point clip, then z.wav at minute 0, or
                    // the minute digits followed by m.wav. For 14:05 this gives now, 10, 4, Point,
                    // 5, m.
                    if (Use24Hours)
                    {
                        sound_folder += "\\24hours";
                        list_sound.Add(sound_folder + "\\now.wav");

                        Obvitec_Info.AddNumberSounds(hour, ref sound_folder, ref list_sound);
                        list_sound.Add(sound_folder + "\\Point.wav");
                        if (minute == 0)
                        {
                            list_sound.Add(sound_folder + "\\z.wav");
                        }
                        else
                        {
                            Obvitec_Info.AddNumberSounds(minute, ref sound_folder, ref list_sound);
                            list_sound.Add(sound_folder + "\\m.wav");
                        }
                    }
                    else
                    {
                        sound_folder += "\\12hours";
                        list_sound.Add(sound_folder + "\\now.wav");

                        // 12-hour form adds a period clip first: dm for 0 to 5, am for 6 to 11, pm
                        // for 12 to 17, em for 18 to 23.
                        if (hour <= 5)
                        {
                            list_sound.Add(sound_folder + "\\dm.wav");
                        }
                        else if (hour >= 6 && hour <= 11)
                        {
                            list_sound.Add(sound_folder + "\\am.wav");
                        }
                        else if (hour >= 12 && hour <= 17)
                        {
                            list_sound.Add(sound_folder + "\\pm.wav");
                        }
                        else if (hour >= 18 && hour <= 23)
                        {
                            list_sound.Add(sound_folder + "\\em.wav");
                        }

                        // Hours up to 12 are spoken as they are, so 0 gives 0.wav and 12 stays 12;
                        // later hours drop 12, so 14 is spoken as 2.
                        if (hour <= 12)
                        {
                            Obvitec_Info.AddNumberSounds(hour, ref sound_folder, ref list_sound);
                        }
                        else
                        {
                            Obvitec_Info.AddNumberSounds(hour - 12, ref sound_folder, ref list_sound);
                        }

                        list_sound.Add(sound_folder + "\\Point.wav");
                        if (minute == 0)
                        {
                            list_sound.Add(sound_folder + "\\z.wav");
                        }
                        else
                        {
                            Obvitec_Info.AddNumberSounds(minute, ref sound_folder, ref list_sound);
                            list_sound.Add(sound_folder + "\\m.wav");
                        }
                    }
                    PlaySound(list_sound);

                }


            }
            #endregion
        }

       
        /// <summary>
        /// Appends the clips that speak a number from its tens and units digits, in the way Chinese
        /// numerals are read: 7 gives 7.wav; 15 gives 10.wav and 5.wav (a leading one is not
        /// spoken); 23 gives 2.wav, 10.wav and 3.wav; 20 gives 2.wav and 10.wav. The folder
        /// argument is only read.
        /// </summary>
        private static void AddNumberSounds(int num, ref string sound_folder, ref List<string> list_sound)
        {
            if (num < 0 && num > 99)
            {
                return;
            }

            int left = num / 10;
            int right = num % 10;

            if (left == 0)
            {
                list_sound.Add(sound_folder + "\\" + right.ToString() + ".wav");
            }
            else
            {
                if (left > 1)
                {
                    list_sound.Add(sound_folder + "\\" + left.ToString() + ".wav");
                }

                list_sound.Add(sound_folder + "\\10.wav");
                if (right != 0)
                {
                    list_sound.Add(sound_folder + "\\" + right.ToString() + ".wav");
                }
            }
        }

        /// <summary>
        /// Rebuilds the HourlyChime table from every subfolder of animation\Hours except 12hours
        /// and 24hours, so custom clip sets dropped there become candidates for PlayHours.
        /// </summary>
        public static void AddSoundToDb()
        {
            string sound_folder = SysDbFolder + "\\animation\\Hours";
            if (!Directory.Exists(sound_folder))
            {
                return;
            }

            string[] list_folder = Directory.GetDirectories(sound_folder);
            if (list_folder == null)
            {
                return;
            }


            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                // Existing rows are removed first, so a rescan replaces the table instead of
                // adding duplicates.
                db.ExecuteNonQuery("delete from HourlyChime");
                db.BeginTransaction();
                for (int i = 0; i < list_folder.Length; i++)
                {
                    // The folder name is compared in lower case, so any capitalisation of 12hours
                    // or 24hours is skipped.
                    string folderName = Path.GetFileName(list_folder[i]).ToLower();
                    if (folderName == "12hours" || folderName == "24hours")
                    {
                        continue;
                    }

                    string[] list_file = Directory.GetFiles(list_folder[i]);
                    if (list_file == null)
                    {
                        continue;
                    }

                    for (int j = 0; j < list_file.Length; j++)
                    {
                        string extension = Path.GetExtension(list_file[j]).ToLower();
                        if (extension != ".mp3" && extension != ".wav")
                        {
                            continue;
                        }

                        string filename = Path.GetFileNameWithoutExtension(list_file[j]).ToLower();
                        // Only file names of one or two characters are used as hour numbers; names
                        // such as "07" or "7" both qualify.
                        if (filename.Length > 2)
                        {
                            continue;
                        }

                        // The name must convert to an hour from 0 to 23 as checked by IsInRange.
                        if (VarExtension.IsInRange(VarExtension.ToInt(filename),0,23) == false)
                        {
                            continue;
                        }

                        RyQuickSQL sql = new RyQuickSQL("HourlyChime");
                        // Stores the hour as two digits plus "00", so a file named 7.wav is
                        // registered as "0700", which PlayHours matches at 07:00.
                        sql.AddField("TimeStr", VarExtension.ToInt(filename).ToString("00") + "00");
                        // The startup path becomes "<app>" so the stored rows remain valid if the
                        // program folder moves.
                        sql.AddField("Path", list_file[j].Replace(Application.StartupPath, "<app>"));
                        db.ExecuteNonQuery(sql.GetInsertSQL(), sql);

                    }
                }
                db.Commit();
            }
            db.Free();
        }

        /// <summary>
        /// Expands placeholders in the same way RyFiles.GetRealPath does, then maps &lt;img&gt; and
        /// &lt;sound&gt; to the user Images and Sound folders. GetRelativePath applies the reverse
        /// mapping.
        /// </summary>
        public static string GetRealPath(string path)
        {
            path = quadaDex.RyFiles.GetRealPath(path);
            path = path.Replace("<img>", Obvitec_Info.UserDbFolder + "\\Images").Replace("<sound>", Obvitec_Info.UserDbFolder + "\\Sound");

            return path;
        }
        public static string GetRelativePath(string path)
        {
            path = quadaDex.RyFiles.GetRelativePath(path);
            path = path.Replace(Obvitec_Info.UserDbFolder + "\\Images", "<img>").Replace(Obvitec_Info.UserDbFolder + "\\Sound", "<sound>");
            return path;
        }
        /// <summary>
        /// Starts a new thread per call, so the caller never waits for playback. One player takes
        /// every path in list order, and any exception inside the thread is swallowed.
        /// </summary>
        public static void PlaySound(List<string> list_path)
        {
            Thread th = new Thread(new ThreadStart(() =>
            {
                try
                {
                    SoundPlay player = new SoundPlay();
                    // MusicVolume is an integer percentage; dividing by 100f keeps the fraction,
                    // e.g. 90 gives 0.9.
                    player.Volume = MusicVolume / 100f;
                    for (int i = 0; i < list_path.Count; i++)
                    {
                        string path = quadaDex.RyFiles.GetRealPath(list_path[i]);
                        // A path with no backslash is treated as a bare file name inside the
                        // bundled sound folder.
                        if (path.IndexOf("\\") == -1)
                        {
                            path = Obvitec_Info.SysDbFolder + "\\animation\\sound\\" + path;
                        }

                        // Missing clips are skipped silently, so a sequence with a gap plays the
                        // remaining clips.
                        if (File.Exists(path))
                        {
                            player.Play(path);
                        }
                    }
                }
                catch
                {
                }

                return;
            }));
            th.Start();
        }



        /// <summary>
        /// 系统设置加载
        /// </summary>
        public static void ReadSetting()
        {
            ReadSetting(true);
        }

        /// <summary>
        /// 读取设置
        /// </summary>
        /// <param name="UpdateRestDb">是否更新已提醒表,主要用于启动时加载配置信息时才更新(因为修改设置后不应该</param>
        public static void ReadSetting(bool UpdateRestDb)
        {
            DataProvider provider = new DataProvider();
            IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            string str = "";
            // When the connection fails or the row is missing, str stays empty and is still handed
            // to Storage.
            if (db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                DataSet ds = db.ReadData("select * from Setting where sName='Setting'");
                if (provider.HaveData(ds))
                {
                    DataRow dr = ds.Tables[0].Rows[0];
                    str = dr["sValue"].ToString();
                }
            }
            db.Free();


            Storage si = new Storage(str);
            si.SelectNodeBySet();

            FullScreenTip = si.GetAttrValue("FullScreenTip", true);
            // AutoCloseMinute becomes -1 when AutoClose is off; otherwise it takes the stored
            // minute count.
            if (si.GetAttrValue("AutoClose", false))
            {
                AutoCloseMinute = si.GetAttrValue("AutoCloseMinute", 0);
            }
            else
            {
                AutoCloseMinute = -1;
            }

            CurrWeekDate = si.GetAttrValue("CurrDate", DateTime.Now);
            Hours_On = si.GetAttrValue("HourOn", "");
            HourlyChime_On = si.GetAttrValue("HourlyChime_On", true);
            UseStarHourlyChime = si.GetAttrValue("UseStarHourlyChime", true);
            Use24Hours = si.GetAttrValue("Use24Hours", true);


            RestTip_On = si.GetAttrValue("RestTip_On", false);
            RestInteval= si.GetAttrValue("RestInteval", 50);

            Rest= si.GetAttrValue("Rest", 3);

            TipBeforeRest = si.GetAttrValue("TipBeforeRest", true);
            SoundBeforeRest = si.GetAttrValue("SoundBeforeRest", true);
            DelayRestOn = si.GetAttrValue("DelayRestOn", true);
            DelayRestCount = si.GetAttrValue("DelayRestCount", 3);
            StopRestByFullScreen = si.GetAttrValue("StopRestByFullScreen", true);
            StopRestByIdle = si.GetAttrValue("StopRestByIdle", true);
            IdleMinute = si.GetAttrValue("IdleMinute", 3);
            IdleOverMinute = si.GetAttrValue("IdleOverMinute", 10);
            IdleOver_On = si.GetAttrValue("IdleOver_On", true);

            RestMode = si.GetAttrValue("RestMode", 0);

            Speaker = si.GetAttrValue("Speaker", "");
            SpeakerVolume = si.GetAttrValue("SpeakerVolume", 100);
            SpeakerRate = si.GetAttrValue("SpeakerRate", 1);

            RestMusic_On = si.GetAttrValue("RestMusic_On", false);
            MusicType = si.GetAttrValue("MusicType", 0);
            MusicPath = si.GetAttrValue("MusicPath", "");

            SaveSchedule = si.GetAttrValue("SaveSchedule", true);

            MusicVolume = si.GetAttrValue("MusicVolume", 100);
            RestOpacity = si.GetAttrValue("RestOpacity", 90);


            // The rest countdown restarts only when rest tips are on and the caller asks for it,
            // so a later settings save can leave a running countdown alone.
            if (RestTip_On && UpdateRestDb)
            {
                InitRest();//计算下一次休息日期时间
            }


        }
        
        /// <summary>
        /// Returns a query for the Holidays rows that fall on dt, ordered by Sorts descending,
        /// limited to rows whose startYear to endYear range contains dt's year.
        /// </summary>
        public static string GetHolidaySQL(DateTime dt)
        {
            string str_where = "";
            //1.周计算.
            //求出本周是这个月的第几周,再加上几月第几周星期几的数值.
            int week = RyDate.GetWeek_index(dt);
            // Ordinal of this weekday within the month: days 1 to 7 give 1 and days 8 to 14 give
            // 2. For example, day 14 gives 14/7+1 = 3, and the remainder check lowers it to 2.
            int week_num = dt.Day / 7 + 1;//如果正好是7的倍数就实际上少排算了一周.
            if (dt.Day % 7 == 0)
            {
                week_num--;
            }
            // Weekday holidays are keyed as two-digit month, ordinal, weekday index, e.g. a second
            // weekday in March becomes "032" followed by RyDate.GetWeek_index(dt).
            string week_str = dt.Month.ToString("00") + week_num.ToString() + week.ToString();
            str_where += "(sType=2 and Holiday_Time='" + week_str + "')";//本月该周节日

            //看下一周有没有到下个月
            if (dt.AddDays(7).Month != dt.Month)
            {
                string next_week_str = dt.Month.ToString("00") + "0" + week.ToString();
                str_where += " or (sType=2 and Holiday_Time='" + next_week_str + "')";//本月最后一周节日
            }

            //2. 月计算.
            if (dt.Day == new DateTime(dt.Year, dt.Month, 1).AddMonths(1).AddDays(-1).Day)
            {
                str_where += " or (sType=0 and Holiday_Time='" + dt.Month.ToString("00") + "00')";//本月节日.使用=比较
            }
            str_where += " or (sType=0 and Holiday_Time='" + dt.Month.ToString("00") + dt.Day.ToString("00") + "')";//本月节日.使用=比较
            

            //3.验证农历节日
            ChinaDate.GetLunarFromDay(dt.Year, dt.Month, dt.Day, out int cYear, out int cMonth, out int cDay, out bool cIsLeapMonth);
            // Lunar holidays are matched by lunar month and day only outside leap months, so a
            // leap month's dates never match a lunar entry.
            if (cIsLeapMonth == false)
            {
                str_where += " or (sType=1 and Holiday_Time='" + cMonth.ToString("00") + cDay.ToString("00") + "')";
            }

            // The whole OR chain is wrapped in parentheses so the year range applies to every
            // branch.
            str_where = "(" + str_where + ") and (" + dt.Year.ToString() + ">=startYear and " + dt.Year.ToString() + "<=endYear)";

            return "select * from Holidays where " + str_where + " order by Sorts desc";
        }

      

        /// <summary>
        /// 刷新休息提示,下次休息日期
        /// </summary>
        public static void InitRest()
        {
            // Does nothing while rest tips are off; otherwise it restarts the countdown at
            // RestInteval times 60, e.g. 50 gives 3000, and clears the delay count and the resting
            // flag.
            if (RestTip_On)
            {
                Timer_index = RestInteval * 60;
                DelayRestIndex = 0;
                IsRestNowing = false;
            }
        }

        public static System.Collections.ArrayList StickyList = new System.Collections.ArrayList();

       
    }
}
