/*
 * Adds, removes and checks startup entries under the local machine Run key, and writes browser
 * emulation values keyed by executable name. Every method opens the LocalMachine hive in the view
 * chosen by the shared Use64bit flag, opens the subkey, acts, then closes both keys and returns
 * true. Any exception returns false instead. The wrapper overloads only build the command string,
 * always as a quoted path, a space and an argument, such as "C:\a.exe" q. Set and check calls must
 * build it the same way, or the check will not match.
 */
using System;
using Microsoft.Win32;

namespace quadaDex
{
    /// <summary>
    /// 设置启动类
    /// </summary>
    public class ryStart
    {
        /// <summary>
        /// 设置系统自动启动
        /// </summary>
        /// <param name="AutoRun">true为开机自动启动 false 为开机不自动启动</param>
        /// <param name="StartCommand">启动参数</param>
        /// <param name="StartName">启动名称</param>
        /// <returns></returns>
        public static bool SetAutoRun(bool AutoRun, string StartName, string StartCommand)
        {
            try
            {
                // While Use64bit is false the 32-bit view is used, which on 64-bit Windows
                // resolves to the redirected WOW6432Node copy of SOFTWARE.
                RegistryKey RKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Use64bit ? RegistryView.Registry64 : RegistryView.Registry32);
                // The key is opened writable; if it is missing this returns null, the next call
                // throws and the method returns false.
                RegistryKey RunKey = RKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                if (AutoRun)
                {
                    // Overwrites any existing value that has the same name.
                    RunKey.SetValue(StartName, StartCommand, RegistryValueKind.String);
                }
                else
                {
                    // Deleting only when the value exists keeps an absent entry from throwing, so
                    // removing an entry that is not there still returns true.
                    if (RunKey.GetValue(StartName) != null)
                        RunKey.DeleteValue(StartName);
                }
                RunKey.Close();
                RKey.Close();
                return true;
            }
            catch
            {
                return false;

            }
        }
        /// <summary>
        /// 设置系统自动启动
        /// </summary>
        /// <param name="AutoRun">true为开机自动启动 false 为开机不自动启动</param>
        /// <param name="StartName">启动名称</param>
        /// <returns></returns>
        public static bool SetAutoRun(bool AutoRun, string StartName)
        {
            // Registers the running executable with the argument q, which is exactly what
            // isAutoRunByMe(StartName) checks for.
            return ryStart.SetAutoRun(AutoRun, StartName, "\"" + System.Windows.Forms.Application.ExecutablePath + "\" q");
        }
        /// <summary>
        /// 设置系统自动启动
        /// </summary>
        /// <param name="AutoRun">true为开机自动启动 false 为开机不自动启动</param>
        /// <param name="StartName">启动名称</param>
        /// <param name="Path">启动程序路径</param>
        /// <returns></returns>
        public static bool SetAutoRunByPath(bool AutoRun, string StartName, string Path)
        {
            // Wraps the given path in quotes and always adds the argument q.
            return ryStart.SetAutoRun(AutoRun, StartName, "\"" + Path + "\" q");
        }

        /// <summary>
        /// 查询是否已经设置自启动
        /// </summary>
        /// <param name="StartCommand"></param>
        /// <param name="StartName"></param>
        /// <returns></returns>
        public static bool isAutoRun(string StartName, string StartCommand)
        {
            try
            {
                bool bIsExists;
                RegistryKey RKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Use64bit ? RegistryView.Registry64 : RegistryView.Registry32);
                RegistryKey RunKey = RKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // This is an exact, case-sensitive comparison. A missing value reads as the empty
                // default and never matches a non-empty command. Any difference in quoting, path
                // case or argument also returns false.
                if (RunKey.GetValue(StartName, "").ToString() == StartCommand)
                    bIsExists = true;
                else
                    bIsExists = false;
                RunKey.Close();
                RKey.Close();
                return bIsExists;
            }
            catch
            {
                return false;
            }


        }
        /// <summary>
        /// 查询是否已经设置自启动
        /// </summary>
        /// <param name="StartName"></param>
        /// <returns></returns>
        public static bool isAutoRun(string StartName)
        {
            try
            {
                bool bIsExists;
                RegistryKey RKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Use64bit ? RegistryView.Registry64 : RegistryView.Registry32);
                RegistryKey RunKey = RKey.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // Only checks that some non-empty value exists under the name, whatever command it
                // holds.
                if (RunKey.GetValue(StartName, "").ToString() != "")
                    bIsExists = true;
                else
                    bIsExists = false;
                RunKey.Close();
                RKey.Close();
                return bIsExists;
            }
            catch
            {
                return false;
            }


        }
        /// <summary>
        /// 查询是否已经设置自启动
        /// </summary>
        /// <param name="StartName"></param>
        /// <param name="Path"></param>
        /// <returns></returns>
        public static bool isAutoRunByPath(string StartName, string Path)
        {
            return isAutoRun(StartName, "\"" + Path + "\" q");
        }
        /// <summary>
        /// 查询自己是否已经设置自启动
        /// </summary>
        /// <param name="StartName"></param>
        /// <returns></returns>
        public static bool isAutoRunByMe(string StartName)
        {
            return isAutoRun(StartName, "\"" + System.Windows.Forms.Application.ExecutablePath + "\" q");
        }
        /// <summary>
        /// 查询自己是否已经设置自启动
        /// </summary>
        /// <param name="StartName"></param>
        /// <param name="Cmd"></param>
        /// <returns></returns>
        public static bool isAutoRunByMe(string StartName, string Cmd)
        {
            // Example: with Cmd set to q this matches the entry written by SetAutoRun(true,
            // StartName).
            return isAutoRun(StartName, "\"" + System.Windows.Forms.Application.ExecutablePath + "\" " + Cmd);
        }

        #region 更改IE嵌入浏览器版本
        /// <summary>
        /// Each member's number is the DWORD stored for the executable.
        /// </summary>
        public enum ieMode : int
        {
            IE7CompatibleView = 7000,
            IE8StandardMode = 8000,
            IE8Forced = 8888
        }

        /// <summary>
        /// Every registry method here reads this flag: false selects the 32-bit view and true the
        /// 64-bit view, so set it before any call.
        /// </summary>
        public static bool Use64bit = false;

        /// <summary>
        /// 设置网页浏览器使用的IE版本
        /// </summary>
        /// <param name="filename">进程名</param>
        /// <param name="IEMode">IE版本</param>
        /// <returns></returns>
        public static bool SetIE_EMULATION(string filename, uint IEMode)
        {
            try
            {
                RegistryKey RKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Use64bit ? RegistryView.Registry64 : RegistryView.Registry32);
                // Opened writable; the value name is the executable's file name, not its full
                // path.
                RegistryKey IE = RKey.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION", true);
                IE.SetValue(filename, IEMode, RegistryValueKind.DWord);
                IE.Close();
                RKey.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool SetIE_EMULATION(uint IEMode)
        {
            // Uses only the file name of the running executable, for example a.exe for
            // C:\tools\a.exe.
            return SetIE_EMULATION(System.IO.Path.GetFileName(System.Windows.Forms.Application.ExecutablePath), IEMode);
        }

        /// <summary>
        /// 设置网页浏览器使用的IE版本
        /// </summary>
        /// <param name="filename">进程名</param>
        /// <param name="IEMode">IE版本</param>
        /// <returns></returns>
        public static bool SetIE_EMULATION(string filename, ieMode IEMode)
        {
            try
            {
                RegistryKey RKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, Use64bit ? RegistryView.Registry64 : RegistryView.Registry32);
                RegistryKey IE = RKey.OpenSubKey(@"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION", true);
                // The enum is stored as its number, for example IE8StandardMode as 8000.
                IE.SetValue(filename, IEMode, RegistryValueKind.DWord);
                IE.Close();
                RKey.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 设置网页浏览器使用的IE版本
        /// </summary>
        /// <param name="IEMode"></param>
        /// <returns></returns>
        public static bool SetIE_EMULATION(ieMode IEMode)
        {
            // Does the same as the uint overload, but takes a named mode.
            return SetIE_EMULATION(System.IO.Path.GetFileName(System.Windows.Forms.Application.ExecutablePath), IEMode);
        }

        #endregion
    }
}
