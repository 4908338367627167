using System.Drawing;
using TimeClock.DbOp;

namespace MGdu.WinFormUI
{
    public enum MouseOperationType
    {
        MouseMove,
        MouseDown,
        MouseUp,
        Leaved
    }

    /// <summary>
    /// 便签的控制按钮: draws the add (+) and close (×) boxes of a sticky note in its CloseBoxRect and
    /// AddBoxRect, lights the one under the mouse, and on a click runs AddClick or CloseByUser.
    /// </summary>
    public class ControlBoxManager
    {
        readonly FrmSticky form;
        bool visible = true;
        Rectangle hot = Rectangle.Empty, pressed = Rectangle.Empty;

        public ControlBoxManager(FrmSticky form)
        {
            this.form = form;
            ButtonColor = form.ButtonColor;
        }

        public Color ButtonColor { get; set; }

        public bool AddBtnVisible => visible;

        public void ButtonVisible(bool show)
        {
            visible = show;
            ResetBoxColor();
        }

        public void ResetBoxColor()
        {
            hot = pressed = Rectangle.Empty;
            form.Invalidate();
        }

        public void FormResize()
        {
            ResetBoxColor();
        }

        Rectangle BoxAt(Point p)
        {
            if (!visible) return Rectangle.Empty;
            if (form.CloseBoxRect.Contains(p)) return form.CloseBoxRect;
            if (form.AddBoxRect.Contains(p)) return form.AddBoxRect;
            return Rectangle.Empty;
        }

        public void MouseOperation(Point p, MouseOperationType type)
        {
            Rectangle box = type == MouseOperationType.Leaved ? Rectangle.Empty : BoxAt(p);
            switch (type)
            {
                case MouseOperationType.MouseDown:
                    pressed = box;
                    break;
                case MouseOperationType.MouseUp:
                    bool click = !box.IsEmpty && box == pressed;
                    pressed = Rectangle.Empty;
                    if (click && box == form.CloseBoxRect) form.CloseByUser();
                    else if (click && box == form.AddBoxRect) form.AddClick();
                    break;
            }
            if (hot != box)
            {
                hot = box;
                form.Invalidate();
            }
        }

        public void DrawBoxes(Graphics g)
        {
            if (!visible) return;
            foreach (Rectangle box in new[] { form.AddBoxRect, form.CloseBoxRect })
            {
                if (box == hot)
                {
                    using (Brush light = new SolidBrush(Color.FromArgb(60, ButtonColor))) g.FillRectangle(light, box);
                }
                using (Pen pen = new Pen(ButtonColor, 2))
                {
                    Rectangle r = Rectangle.Inflate(box, -7, -7);
                    if (box == form.CloseBoxRect)
                    {
                        g.DrawLine(pen, r.Left, r.Top, r.Right, r.Bottom);
                        g.DrawLine(pen, r.Right, r.Top, r.Left, r.Bottom);
                    }
                    else
                    {
                        g.DrawLine(pen, r.Left, r.Top + r.Height / 2, r.Right, r.Top + r.Height / 2);
                        g.DrawLine(pen, r.Left + r.Width / 2, r.Top, r.Left + r.Width / 2, r.Bottom);
                    }
                }
            }
        }
    }
}
