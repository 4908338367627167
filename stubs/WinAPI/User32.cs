/*
 * Stand-in for the WinAPI user32 wrapper: this machine has no user32, so the foreground window is
 * this program's active window (Form.ActiveForm) and a window's rectangle is its bounds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinAPI
{
    public static class User32
    {
        public static IntPtr GetForegroundWindow()
        {
            Form active = Form.ActiveForm;
            return active == null ? IntPtr.Zero : active.Handle;
        }

        public static bool GetWindowRect(IntPtr hWnd, out Rectangle rect)
        {
            Control control = Control.FromHandle(hWnd);
            rect = control == null ? Rectangle.Empty : control.Bounds;
            return control != null;
        }
    }
}
