using System;
using System.Threading;
using System.Windows.Forms;
using ryControls;
using quadaDex;
using TimeClock;

namespace MyTimeClock
{
  internal class Init
  {
    /// <summary>
    /// Static so the named mutex stays referenced while Application.Run executes.
    /// </summary>
    static Mutex run = null;

    public static void Run(string[] args)
    {
      Obvitec_Info.UserDbFolder = RyFiles.GetRealPath(Obvitec_Info.UserDbFolder);
      bool new_run;
      // new_run is false when another process already created a mutex with this name, so a second
      // launch skips the main form.
      run = new Mutex(true, Obvitec_Info.Soft_Id, out new_run);
      if (new_run) {
        Application.Run(new Frmmain(args));                 //实例化需要展示的窗口
      } else {
        Ini win = new Ini(Obvitec_Info.UserDbFolder + "\\Win.dat"); //打开程序信息窗口文件
        // Reads the window handle stored for the running instance, or 0 if none is stored.
        int hwnd = win.ReadIni(Obvitec_Info.Soft_Id, "hwnd", 0);
        Win32.SendMessage((IntPtr)hwnd, 17189, 100, 100);
        
      }
       
    }
  }
}
