using System.Collections.Generic;

namespace TimeClock.DbOp
{
    /// <summary>
    /// 定制信息: the program's name, web page and autorun entry, and what a build may add to the
    /// reminder windows (the workday quick reminders, more reminder actions).
    /// </summary>
    public static class Custom
    {
        public static string AppTitle = "MyTimeClock";

        public static string Soft_Url = "http://localhost/";

        /// <summary>Name of the Run entry that starts the program with the system.</summary>
        public static string AutoRunName = "MyTimeClock";

        /// <summary>The argument the Run entry starts the program with; it then starts hidden in the tray.</summary>
        public static string AutoRunPram = "q";

        public static bool WorkQuickTip = true;

        public static List<ActionInfo> ActionList = new List<ActionInfo>();
    }
}
