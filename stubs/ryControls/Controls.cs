/*
 * Stand-ins for the maker's ryControls (not served by any registry), written from the designers
 * and callers in this repo: each is the WinForms control its designer code implies, with the
 * extra properties it sets.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ryControls
{
    /// <summary>
    /// WinForms controls with extra properties. ButtonEx keeps BaseColor in step with BackColor and
    /// the flat border colour, RyComboBox draws its item text itself, PanelEx draws a one-pixel
    /// border, and LabelTx paints its own lines with LineDistance pixels between them. TextBoxEx2
    /// puts an inner TextBox behind a grey hint label that shows only while the text is empty, and
    /// forwards the box's text, events and settings. When OnlyNumeric is set, it drops typed
    /// characters that are neither digits nor control characters. rySearch puts a TextBoxEx2 beside
    /// a button and raises OnSearch on a click or on Enter.
    /// </summary>
    public enum RoundStyle
    {
        None,
        All
    }

    /// <summary>A flat button filled with BaseColor, a dark slate blue unless set, with white text.</summary>
    public class ButtonEx : Button
    {
        Color baseColor;

        public ButtonEx()
        {
            FlatStyle = FlatStyle.Flat;
            BaseColor = Color.FromArgb(51, 76, 95);
            ForeColor = Color.White;
        }

        public Color BaseColor
        {
            get { return baseColor; }
            set { baseColor = value; BackColor = value; FlatAppearance.BorderColor = value; }
        }
    }

    /// <summary>A combo box that draws its own items when its DrawMode asks for it.</summary>
    public class RyComboBox : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                Color color = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    public class DateTimePickerEX : DateTimePicker
    {
    }

    public class NumericUpDownEx : NumericUpDown
    {
    }

    /// <summary>A panel with a one-pixel border of BorderColor.</summary>
    public class PanelEx : Panel
    {
        public Color BorderColor { get; set; } = Color.Gray;
        public RoundStyle RoundeStyle { get; set; }
        public Color TileBackColor { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen pen = new Pen(BorderColor))
            {
                e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }

    /// <summary>A label that wraps its text and puts LineDistance pixels between its lines.</summary>
    public class LabelTx : Label
    {
        public int LineDistance { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            float y = Padding.Top;
            using (Brush brush = new SolidBrush(ForeColor))
            {
                foreach (string line in (Text ?? "").Replace("\r", "").Split('\n'))
                {
                    SizeF size = e.Graphics.MeasureString(line.Length == 0 ? " " : line, Font, Width);
                    e.Graphics.DrawString(line, Font, brush, new RectangleF(Padding.Left, y, Width - Padding.Horizontal, size.Height));
                    y += size.Height + LineDistance;
                }
            }
        }
    }

    /// <summary>A text box in a user control, with a grey hint while it is empty and an optional digits-only mode.</summary>
    public class TextBoxEx2 : UserControl
    {
        readonly TextBox box = new TextBox { BorderStyle = BorderStyle.FixedSingle, Dock = DockStyle.Fill };
        readonly Label hint = new Label { ForeColor = Color.Gray, AutoSize = true, Location = new Point(3, 4) };
        readonly ToolTip tip = new ToolTip();

        public TextBoxEx2()
        {
            Controls.Add(hint);
            Controls.Add(box);
            hint.Click += (s, e) => box.Focus();
            box.TextChanged += (s, e) => { hint.Visible = box.Text == ""; OnTextChanged(e); };
            box.MouseDown += (s, e) => OnMouseDown(e);
            box.KeyDown += (s, e) => OnKeyDown(e);
            box.KeyPress += (s, e) => e.Handled = OnlyNumeric && !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
            hint.BringToFront();
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public override Color BackColor
        {
            get { return box.BackColor; }
            set { box.BackColor = value; hint.BackColor = value; }
        }

        public string EmptyText { get { return hint.Text; } set { hint.Text = value; } }
        public int MaxLength { get { return box.MaxLength; } set { box.MaxLength = value; } }
        public bool Multiline { get { return box.Multiline; } set { box.Multiline = value; } }
        public bool OnlyNumeric { get; set; }
        public char PasswordChar { get { return box.PasswordChar; } set { box.PasswordChar = value; } }
        public bool ReadOnly { get { return box.ReadOnly; } set { box.ReadOnly = value; } }
        public string SelectedText { get { return box.SelectedText; } set { box.SelectedText = value; } }
        public int SelectionLength { get { return box.SelectionLength; } set { box.SelectionLength = value; } }
        public int SelectionStart { get { return box.SelectionStart; } set { box.SelectionStart = value; } }
        public HorizontalAlignment TextAlign { get { return box.TextAlign; } set { box.TextAlign = value; } }
        public bool WordWrap { get { return box.WordWrap; } set { box.WordWrap = value; } }

        public string ToolTip
        {
            get { return tip.GetToolTip(box); }
            set { tip.SetToolTip(box, value); }
        }
    }

    /// <summary>A search box: typing Enter or pressing its button raises OnSearch.</summary>
    public class rySearch : UserControl
    {
        readonly TextBoxEx2 box = new TextBoxEx2 { Dock = DockStyle.Fill };
        readonly Button button = new Button { Text = "搜索", Dock = DockStyle.Right, Width = 50 };

        public event EventHandler OnSearch;

        public rySearch()
        {
            Controls.Add(box);
            Controls.Add(button);
            button.Click += (s, e) => PerformClick();
            box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) PerformClick(); };
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public string EmptyText { get { return box.EmptyText; } set { box.EmptyText = value; } }

        public void PerformClick()
        {
            OnSearch?.Invoke(this, EventArgs.Empty);
        }
    }
}
