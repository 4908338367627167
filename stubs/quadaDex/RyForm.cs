/*
 * Stand-ins for the window helpers of quadaDex (RyForm, ModalForm, SuperForm), written from their
 * callers in this repo.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace quadaDex
{
    public static class RyForm
    {
        /// <summary>
        /// Shows the window unless one of its type is open already; then that one comes to the front
        /// and is returned instead.
        /// </summary>
        public static Form ShowOne(Form frm)
        {
            Form open = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == frm.GetType() && f != frm);
            if (open != null)
            {
                frm.Dispose();
                open.Activate();
                return open;
            }
            frm.Show();
            return frm;
        }

        /// <summary>Shows the window and gives the focus back to the window that had it.</summary>
        public static void ShowNoActiveWindow(Form frm)
        {
            Form active = Form.ActiveForm;
            frm.Show();
            active?.Activate();
        }

        /// <summary>The active window of this program (user32's answer for another program's is not to be had here).</summary>
        public static IntPtr GetActiveWindow()
        {
            Form active = Form.ActiveForm;
            return active == null ? IntPtr.Zero : active.Handle;
        }
    }

    /// <summary>Shows a dialog modally over its owner; setting Form_Result closes it and raises OnDialogResult.</summary>
    public class ModalForm
    {
        public delegate void DialogResultHandler(object sender, DialogResult dr);

        public event DialogResultHandler OnDialogResult;

        readonly Form owner;
        readonly Form dialog;

        public ModalForm(Form owner, Form dialog)
        {
            this.owner = owner;
            this.dialog = dialog;
        }

        public DialogResult ShowModal()
        {
            return owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
        }

        public DialogResult Form_Result
        {
            get { return dialog.DialogResult; }
            set
            {
                dialog.DialogResult = value;
                if (!dialog.Modal) dialog.Close();
                OnDialogResult?.Invoke(dialog, value);
            }
        }
    }

    /// <summary>
    /// Lets a borderless window be dragged by the given controls and, when Resizable, resized at its
    /// lower-right corner; a resize begins and ends with WM_ENTERSIZEMOVE/WM_EXITSIZEMOVE, as
    /// Windows sends them, so that the form raises ResizeBegin and ResizeEnd.
    /// </summary>
    public class SuperForm
    {
        const int Edge = 6;
        readonly Form form;
        Point start;
        Rectangle startBounds;
        bool moving, sizing;

        public SuperForm(Form form)
        {
            this.form = form;
            form.MouseDown += (s, e) =>
            {
                if (!NearEdge(e.Location)) return;
                Begin(ref sizing);
                Win32.SendMessage(form.Handle, 0x231, 0, 0);
            };
            form.MouseMove += (s, e) =>
            {
                if (sizing)
                {
                    Point p = Control.MousePosition;
                    form.Size = new Size(Math.Max(form.MinimumSize.Width, startBounds.Width + p.X - start.X), Math.Max(form.MinimumSize.Height, startBounds.Height + p.Y - start.Y));
                }
                else if (!moving)
                {
                    form.Cursor = NearEdge(e.Location) ? Cursors.SizeNWSE : Cursors.Default;
                }
            };
            form.MouseUp += (s, e) =>
            {
                if (!sizing) return;
                sizing = false;
                Win32.SendMessage(form.Handle, 0x232, 0, 0);
            };
        }

        public bool Resizable { get; set; }

        bool NearEdge(Point p)
        {
            return Resizable && p.X >= form.ClientSize.Width - Edge && p.Y >= form.ClientSize.Height - Edge;
        }

        void Begin(ref bool flag)
        {
            flag = true;
            start = Control.MousePosition;
            startBounds = form.Bounds;
        }

        public void SetFormMove(Control control)
        {
            control.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left && !(control == form && NearEdge(e.Location))) Begin(ref moving); };
            control.MouseMove += (s, e) =>
            {
                if (moving)
                {
                    Point p = Control.MousePosition;
                    form.Location = new Point(startBounds.X + p.X - start.X, startBounds.Y + p.Y - start.Y);
                }
            };
            control.MouseUp += (s, e) => moving = false;
        }
    }
}
