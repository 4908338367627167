/*
 * Dispatches on the argument count. A single argument is a command for RyCode.RunCodeLine.
 * "SetAutoRun name path arg" adds a startup entry for "path" arg, and "DelAutoRun name" removes
 * one. Any other argument pattern does nothing.
 */
using System;
using System.Windows.Forms;
using quadaDex;
using CoreAudio;
using TimeClock.API;

namespace BelnoTia
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length == 1)
            {
                RyCode.RunCodeLine(args[0]);
            }
            else if (args.Length > 1)
            {
                if (args[0] == "SetAutoRun" && args.Length == 4)
                {
                    ryStart.SetAutoRun(true, args[1], "\"" + args[2] + "\" " + args[3]);
                }
                else if (args[0] == "DelAutoRun" && args.Length == 2)
                {
                    // Deletes by name only; the command this overload builds is not used when
                    // removing.
                    ryStart.SetAutoRun(false, args[1]);
                }
            }
        }
    }
}
