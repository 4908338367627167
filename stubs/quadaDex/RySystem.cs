/*
 * Stand-ins for quadaDex's system helpers (RySoft, RySystem, RyRegedit, Ini, Win32), written from
 * their callers in this repo. This machine has no user32: Win32.SendMessage hands the message to
 * the WndProc of the control of this process that owns the handle (a message to another process is
 * lost), and the idle time is the time since the last mouse or key message this program's message
 * loop saw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.Win32;

namespace quadaDex
{
    public static class RySoft
    {
        public static string VersionStr => Application.ProductVersion;
    }

    public static class RySystem
    {
        class InputFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                // Keys (WM_KEYFIRST..WM_KEYLAST), mouse buttons and wheel, and a mouse that moved: a
                // WM_MOUSEMOVE also comes when a window appears under a mouse that stands still.
                bool moved = m.Msg == 0x200 && Control.MousePosition != lastPosition;
                if (moved || (m.Msg >= 0x100 && m.Msg <= 0x109) || (m.Msg >= 0x201 && m.Msg <= 0x20E)) lastInput = Environment.TickCount;
                lastPosition = Control.MousePosition;
                return false;
            }
        }

        static int lastInput = Environment.TickCount;
        static System.Drawing.Point lastPosition = Control.MousePosition;

        static RySystem()
        {
            Application.AddMessageFilter(new InputFilter());
        }

        /// <summary>Milliseconds since the last key or mouse input.</summary>
        public static long GetLastInputTime()
        {
            return unchecked(Environment.TickCount - lastInput);
        }
    }

    public static class RyRegedit
    {
        const string RunKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";

        public static RegistryHive RegRoot { get; set; } = RegistryHive.CurrentUser;

        /// <summary>True when the Run entry of this name holds exactly this command.</summary>
        public static bool IsAutoRun(string name, string command)
        {
            try
            {
                using (RegistryKey key = RegistryKey.OpenBaseKey(RegRoot, RegistryView.Default).OpenSubKey(RunKey))
                {
                    return key != null && (key.GetValue(name, "") as string) == command;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Writes the Run entry, or removes it when autoRun is false.</summary>
        public static bool SetAutoRun(bool autoRun, string name, string command)
        {
            try
            {
                using (RegistryKey key = RegistryKey.OpenBaseKey(RegRoot, RegistryView.Default).CreateSubKey(RunKey))
                {
                    if (autoRun) key.SetValue(name, command);
                    else if (key.GetValue(name) != null) key.DeleteValue(name);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }

    /// <summary>An ini file: [section] lines and key=value lines.</summary>
    public class Ini
    {
        readonly string path;

        public Ini(string path)
        {
            this.path = path;
        }

        public string ReadIni(string section, string key, string def)
        {
            string current = null;
            foreach (string line in File.Exists(path) ? File.ReadAllLines(path) : new string[0])
            {
                string t = line.Trim();
                if (t.StartsWith("[") && t.EndsWith("]")) current = t.Substring(1, t.Length - 2);
                else if (current == section && t.StartsWith(key + "=")) return t.Substring(key.Length + 1);
            }
            return def;
        }

        public int ReadIni(string section, string key, int def)
        {
            return int.TryParse(ReadIni(section, key, ""), out int v) ? v : def;
        }

        public void WriteIni(string section, string key, string value)
        {
            List<string> lines = new List<string>(File.Exists(path) ? File.ReadAllLines(path) : new string[0]);
            int at = lines.FindIndex(l => l.Trim() == "[" + section + "]");
            if (at < 0)
            {
                lines.Add("[" + section + "]");
                at = lines.Count - 1;
            }
            int end = lines.FindIndex(at + 1, l => l.Trim().StartsWith("["));
            if (end < 0) end = lines.Count;
            int found = lines.FindIndex(at + 1, end - at - 1, l => l.Trim().StartsWith(key + "="));
            if (found >= 0) lines[found] = key + "=" + value;
            else lines.Insert(end, key + "=" + value);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
            File.WriteAllLines(path, lines);
        }
    }

    public static class Win32
    {
        public const int WM_NCCALCSIZE = 0x0083;

        public struct POINT
        {
            public int x;
            public int y;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct NCCALCSIZE_PARAMS
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
            public int[] rgrc;
            public IntPtr lppos;
        }

        /// <summary>Hands the message to the WndProc of the control of this process that owns the handle.</summary>
        public static int SendMessage(IntPtr hWnd, int msg, int wParam, int lParam)
        {
            Control control = Control.FromHandle(hWnd);
            if (control == null) return 0;
            Message m = Message.Create(hWnd, msg, (IntPtr)wParam, (IntPtr)lParam);
            object[] args = { m };
            Action send = () => typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, args);
            if (control.InvokeRequired) control.Invoke(send);
            else send();
            return (int)((Message)args[0]).Result;
        }
    }
}
