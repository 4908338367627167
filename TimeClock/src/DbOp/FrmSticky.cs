/*
 * Runs a borderless, rounded desktop note whose rich text, title and look are kept in a Sticky
 * database table. The constructor registers the note in Obvitec_Info.StickyList, and LoadSticky
 * fills it from its row. Edits, moves and title changes only stamp dt_change and set isChange. The
 * 400 ms timer then saves once 2 s have passed with no new change, and on the same tick shows or
 * hides the title and toolbar panels and collapses the note against a screen edge. ProcUse is the
 * shared switch that turns SaveSticky into a no-op while the code itself is setting properties, so
 * loading or creating a note does not write a row half-filled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using quadaDex;
using ryControls;
using System.Drawing.Drawing2D;
using TimeClock.API;
using MGdu.WinFormUI;

namespace TimeClock.DbOp
{
    public partial class FrmSticky : Form
    {
        /// <summary>
        /// Draws and hit-tests the title-bar buttons; it gets the mouse events from the overrides
        /// below and is told about resizes and colour changes.
        /// </summary>
        private ControlBoxManager controlBoxManager;
        /// <summary>
        /// Row id in the Sticky table; -1 together with IsAdd means no row exists yet, so the next
        /// save inserts one.
        /// </summary>
        public int Id { set; get; }
        public bool IsAdd { set; get; }
        /// <summary>
        /// Colour of the title text and of the control-box buttons; the StickyBackColor setter
        /// replaces it with the contrast colour.
        /// </summary>
        private Color _ButtonColor = Color.Gray;
        /// <summary>
        /// Shared by CloseBoxRect and AddBoxRect, so both boxes are the same size.
        /// </summary>
        private Size _CloseBoxSize = new Size(24, 24);
        /// <summary>
        /// Win32 point-in-rectangle test, used by the timer to tell whether the mouse pointer is
        /// over the note.
        /// </summary>
        [DllImport("User32.dll")]
        static extern bool PtInRect(ref System.Drawing.Rectangle Rects, Point lpPoint);
        public FrmSticky()
        {
            // The designer controls must exist before the next lines hand PnlTop and PnlBottom to
            // SuperForm and the timer starts reading them.
            this.InitializeComponent();
            //记录至主界面
            Obvitec_Info.StickyList.Add(this);
            // With no system frame, SuperForm supplies resizing, and dragging from the form and
            // from both panels.
            quadaDex.SuperForm oSuperForm = new quadaDex.SuperForm(this);
            oSuperForm.Resizable = true;

            oSuperForm.SetFormMove(this);
            oSuperForm.SetFormMove(PnlTop);
            oSuperForm.SetFormMove(PnlBottom);
            this.timer1.Start();
            // Clips the window to a rounded rectangle of Radius 10 that matches the painted
            // background and border.
            SetFormRegion();
            
            // Double buffering and user painting stop flicker, because OnPaint repaints the whole
            // rounded background on every resize.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.DoubleBuffered = true;
            this.UpdateStyles();
            // Created last, so OnSizeChanged, which can run before this line, checks
            // controlBoxManager for null.
            controlBoxManager = new ControlBoxManager(this);
        }
        /// <summary>
        /// Returns a new bitmap of the same size in which each pixel that is not fully transparent
        /// black takes _rev_color. Transparent-black pixels stay untouched in the new bitmap, so a
        /// monochrome glyph is recoloured and keeps its shape.
        /// </summary>
        private Bitmap PContray(Image image, Color _rev_color)
        {

            //把图片中非透明黑色的像素统一设为指定颜色


            int newimageheight = image.Height;
            int newimagewidth = image.Width;


            Bitmap returnbmp = new Bitmap(newimagewidth, newimageheight);
            Bitmap tmpbmp = (Bitmap)image;

            Color color;
            Color _rev = _rev_color;

            for (int i = 1; i < newimagewidth; i++)
            {
                for (int j = 1; j < newimageheight; j++)
                {
                    color = tmpbmp.GetPixel(i, j);

                    if (color.A == 0 && color.R == 0 && color.G == 0 && color.B == 0)
                    {
                        //透明像素跳过
                    }
                    else
                        returnbmp.SetPixel(i, j, _rev);

                }
            }





            //返图

            return returnbmp;
        }
        //当鼠标在按钮上移动时会触发鼠标移动事件
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Button hover is tracked only while the form shows a control box; otherwise the
            // manager is never consulted.
            if (ControlBox)
                controlBoxManager.MouseOperation(e.Location, MouseOperationType.MouseMove);
        }
        //当鼠标在按钮上按下时会触发鼠标按下事件
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Only the left button can press a title-bar button.
            if (e.Button != MouseButtons.Left)
                return;
            if (ControlBox)
                controlBoxManager.MouseOperation(e.Location, MouseOperationType.MouseDown);
        }
        //当鼠标在按钮上抬起时会触发鼠标抬起事件
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Double-click releases are ignored, so one double click does not fire a button twice.
            if (e.Clicks > 1) return;
            if (ControlBox)
                controlBoxManager.MouseOperation(e.Location, MouseOperationType.MouseUp);
        }
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            if (ControlBox)
                controlBoxManager.MouseOperation(Point.Empty, MouseOperationType.Leaved);
        }
        /// <summary>
        /// Always returns true, so WndProc does not pass WM_NCCALCSIZE to the base and the base
        /// computes no non-client frame.
        /// </summary>
        private bool WmNcCalcSize(ref Message m)
        {
            if (m.WParam == new IntPtr(1))
            {
                Win32.NCCALCSIZE_PARAMS nccsp = (Win32.NCCALCSIZE_PARAMS)Marshal.PtrToStructure(
                m.LParam, typeof(Win32.NCCALCSIZE_PARAMS));
            }
            return true;
        }
        protected override void WndProc(ref Message m)
        {
            bool processed = false;
            switch (m.Msg)
            {
                case Win32.WM_NCCALCSIZE:
                    processed = WmNcCalcSize(ref m);
                    break;
                // WM_NCPAINT goes on to the base: the borderless note has no frame to paint, and
                // under Mono a swallowed WM_NCPAINT holds back every later WM_PAINT.
            }
            if (!processed)
                base.WndProc(ref m);
        }




    /// <summary>
    /// Setting this repaints, because the title text and buttons are drawn in this colour.
    /// </summary>
    [Category("GMForm")]
    [Description("按钮字体颜色")]
    public Color ButtonColor
    {
        get { return _ButtonColor; }
        set { _ButtonColor = value;this.Invalidate(); }
    }

    [Category("GMForm")]
    [Description("窗体关闭按钮的尺寸")]
    [DefaultValue(typeof(Size), "24, 24")]
    public Size CloseBoxSize
    {
        // Setter repaints, since CloseBoxRect, AddBoxRect and TextRect are all derived from this
        // size.
        get { return _CloseBoxSize; }
        set { _CloseBoxSize = value; this.Invalidate(); }
    }
    /// <summary>
    /// 获取标题栏关闭按钮所在的矩形区域
    /// </summary>
    internal Rectangle CloseBoxRect
    {
        get
        {
            if (this.ControlBox)
            {
                // Right-aligned with a 2 px margin; at a client width of 351 and a 24 px box, x =
                // 351 - 2 - 24 = 325.
                int xPos = this.ClientSize.Width - 2 - this.CloseBoxSize.Width;
                return new Rectangle(new Point(xPos, 2), this.CloseBoxSize);
            }
            else
            {
                return Rectangle.Empty;
            }
        }
    }
    /// <summary>
    /// 获取标题栏添加按钮所在的矩形区域
    /// </summary>
    internal Rectangle AddBoxRect
    {
        get
        {
            if (this.ControlBox)
            {
                // Left-aligned 4 px from the edge and 2 px from the top, the same height as the
                // close box.
                int xPos = 4;
                return new Rectangle(new Point(xPos, 2), this.CloseBoxSize);
            }
            else
            {
                return Rectangle.Empty;
            }
        }
    }
    /// <summary>
    /// 获取标题栏文字所在的矩形区域
    /// </summary>
    internal Rectangle TextRect
    {
        get
        {
            // Text starts 5 px after the add box when that button is shown (4 + 24 + 5 = 33),
            // otherwise at 8.
            int left = controlBoxManager.AddBtnVisible ? AddBoxRect.Right + 5 : 8;
            int top = 1;
            int height = AddBoxRect.Height;
            int right = ClientSize.Width - left;
            if (ControlBox)
            {
                // With a control box the text stops at the close box; at width 351 that is 325 -
                // 33 = 292 px wide.
                right = CloseBoxRect.Left;
            }
            int width = right - left;
            return new Rectangle(left, top, width, height);
        }
    }
    /// <summary>
    /// Read from txtContent, so GetRevColor, which reads this getter, sees the new colour only
    /// because txtContent.BackColor is assigned before GetRevColor is called in the setter.
    /// </summary>
    public Color StickyBackColor 
    {
        get
        {
            return txtContent.BackColor;           
        }
        set
        {
            this.BackColor = value;
            PnlTop.BackColor = value;
            PnlBottom.BackColor = value;
            txtContent.BackColor = value;
            TxtTitle.BackColor = value;
            // The contrast colour drives the title, the body text and every toolbar glyph, so they
            // stay readable on the new background.
            Color rev = GetRevColor();
            _ButtonColor = rev;
            TxtTitle.ForeColor = rev;
            txtContent.ForeColor = rev;
            LblBold.ForeColor = rev;
            LblItalic.ForeColor = rev;
            LblUnderline.ForeColor = rev;
            LblStrikeout.ForeColor = rev;
            LblBullet.ForeColor = rev;
            LblImage.ForeColor = rev;

            // The manager keeps its own copy of the button colour, so it must be pushed and its
            // box colours rebuilt here.
            controlBoxManager.ButtonColor = ButtonColor;
            controlBoxManager.ResetBoxColor();
            this.Invalidate();
        }
    }
    /// <summary>
    /// A fixed list of dark backgrounds gets white text. Any other colour goes through HSL and has
    /// its lightness mirrored as 255 - L, so a light background at L 200 gives text at L 55.
    /// </summary>
    private Color GetRevColor()
    {
        if(StickyBackColor == Color.Blue)
        {
            return Color.White;
        }
        else if (StickyBackColor == Color.FromArgb(255, 0, 128, 255))
        {
            return Color.White;
        }
        else if (StickyBackColor == Color.Gray)
        {
            return Color.White;
        }
        else if (StickyBackColor == Color.Red)
        {
            return Color.White;
        }
        else if (StickyBackColor == Color.FromArgb(255, 255, 0, 128))
        {
            return Color.White;
        }
        else if (StickyBackColor == Color.FromArgb(255, 255, 128, 0))
        {
            return Color.White;
        }
        else if (StickyBackColor == Color.FromArgb(255, 0, 0, 160))
        {
            return Color.White;
        }
        else if ( StickyBackColor == Color.FromArgb(255, 128, 0, 255))
        {
            return Color.White;
        }
        else if (StickyBackColor == Color.Navy)
        {
            return Color.White;
        }

        ColorHSL clh = ColorHelper.RgbToHsl(new ColorRGB(StickyBackColor));
        clh.L = 255 - clh.L;
        return ColorHelper.HslToRgb(clh).GetColor();
    }
    public void CloseByUser()
    {
        // Cleared before saving, so the stored row records that the user closed this note.
        DeskShow = 0;
        // An empty note is removed from the table rather than saved.
        if (txtContent.Text == "")
        {
            quadaDexDb.IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                // Deletion happens only if the connection succeeds (ConnDb returns 1); Free is
                // called on either path.
                db.DelById("Sticky",Id.ToString());               
            }
            db.Free();
            
        }
        else
        {
            // Not saved while collapsed to the edge; the collapse step already saved with the full
            // size.
            if(!IsMini)
                SaveSticky();
        }
        // Closing raises FormClosed, which removes the note from Obvitec_Info.StickyList.
        this.Close();

    }
    private void LblClose_Click(object sender, EventArgs e)
    {
        
    }
    /// <summary>
    /// While true, SaveSticky does nothing; it is set around code-driven setup so no half-built
    /// state reaches the database.
    /// </summary>
    public bool ProcUse = false;
    /// <summary>
    /// Opens a new, empty note with this note's colour at the top right of the primary working
    /// area.
    /// </summary>
    public void AddClick()
    {
        FrmSticky f = new FrmSticky();
        // Turned on before the colour and location are set, so neither triggers a save during
        // setup.
        f.ProcUse = true;
        // Id -1 with IsAdd makes the first real save an insert, which then records the new row id.
        f.Id = -1;
        f.IsAdd = true;
        f.StickyBackColor = StickyBackColor;
        f.Location = new Point(Screen.PrimaryScreen.WorkingArea.Width - f.Width,20);

       
        f.Show();
        // Cleared after Show; a later change, such as the LocationChanged stamp, lets the timer's
        // debounced save insert the row.
        f.ProcUse = false;
    }
    /// <summary>
    /// IsRemove clears the style with XOR, otherwise OR adds it; removing Bold from Bold|Italic
    /// leaves Italic.
    /// </summary>
    private void SetFontStyle(FontStyle style, bool IsRemove)
    {

        Font old_font = txtContent.SelectionFont;
        // SelectionFont is null when the selection mixes fonts, so the form font is the base;
        // callers then pass IsRemove false and the style is added.
        if (old_font == null)
            old_font = this.Font;
        if (IsRemove)
        {
            txtContent.SelectionFont = new Font(old_font == null ? this.Font : old_font, old_font.Style ^ style);
        }
        else
        {
            txtContent.SelectionFont = new Font(old_font, old_font.Style | style);
        }
        
    }

    private void LblBold_Click(object sender, EventArgs e)
    {
        // Toggles: the style is removed when the selection already has it, otherwise it is added;
        // the other three labels follow the same pattern.
        SetFontStyle(FontStyle.Bold, (txtContent.SelectionFont != null && txtContent.SelectionFont.Bold) ? true : false);
    }
    private void LblItalic_Click(object sender, EventArgs e)
    {
        SetFontStyle(FontStyle.Italic, (txtContent.SelectionFont != null && txtContent.SelectionFont.Italic) ? true : false );
       
    }

    private void LblUnderline_Click(object sender, EventArgs e)
    {
        SetFontStyle(FontStyle.Underline, (txtContent.SelectionFont != null && txtContent.SelectionFont.Underline) ? true : false);
    }
    private void LblStrikeout_Click(object sender, EventArgs e)
    {
        SetFontStyle(FontStyle.Strikeout, (txtContent.SelectionFont != null && txtContent.SelectionFont.Strikeout) ? true : false);
    }
    private void 撤销ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        txtContent.Undo();
    }

    private void 重做ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        txtContent.Redo();
    }

    private void 剪切ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        txtContent.Cut();
    }

    private void 复制ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        txtContent.Copy();
    }

    private void 粘贴ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        
        txtContent.Paste();
    }

    private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Assigning an empty string deletes the selection.
        txtContent.SelectedText = "";
    }

    private void 全选ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        txtContent.SelectAll();
    }

    /// <summary>
    /// Rebuilds each item's enabled and checked state from the current selection, clipboard and
    /// opacity just before the menu shows.
    /// </summary>
    private void MenuNote_Opening(object sender, CancelEventArgs e)
    {
        撤销ToolStripMenuItem.Enabled = txtContent.CanUndo;
        重做ToolStripMenuItem.Enabled = txtContent.CanRedo;
        剪切ToolStripMenuItem.Enabled = txtContent.SelectedText != "";
        复制ToolStripMenuItem.Enabled = txtContent.SelectedText != "";
        粘贴ToolStripMenuItem.Enabled = Clipboard.GetText() != "";
        删除ToolStripMenuItem.Enabled = txtContent.SelectedText != "";
        字体ToolStripMenuItem.Enabled = txtContent.SelectedText != "";
        字体颜色ToolStripMenuItem.Enabled = txtContent.SelectedText != "";
        不透明ToolStripMenuItem.Checked = this.Opacity == 1;
        // Starts at 2 to skip the 不透明 item and the separator. Each percentage item is checked when
        // the opacity formats to its text, e.g. 0.75 gives "75%".
        for (int i = 2; i < 透明度ToolStripMenuItem.DropDownItems.Count; i++)
        {
            ToolStripMenuItem m = (ToolStripMenuItem)透明度ToolStripMenuItem.DropDownItems[i];
            m.Checked = this.Opacity.ToString("0%") == m.Text;
        }

    }

    private void 字体ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // The dialog opens on the selection's current font, which is null when the selection mixes
        // fonts.
        fontDialog1.Font = txtContent.SelectionFont;
        if (fontDialog1.ShowDialog() == DialogResult.OK)
        {
            txtContent.SelectionFont = fontDialog1.Font;
            // Formatting changes do not raise the text-change stamp the timer relies on, so this
            // and the other style handlers save at once.
            SaveSticky();                   
        }
    }

    private void 字体颜色ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        colorDialog1.Color = txtContent.SelectionColor;
        if (colorDialog1.ShowDialog() == DialogResult.OK)
        {
            txtContent.SelectionColor = colorDialog1.Color;
            SaveSticky();
        }
    }

    private void 背景颜色ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        colorDialog1.Color = StickyBackColor;
        if (colorDialog1.ShowDialog() == DialogResult.OK)
        {
            // Goes through the setter so every control and the contrast colour follow the new
            // background.
            StickyBackColor = colorDialog1.Color;
            SaveSticky();
        }
    }

    private void LblTopMost_Click(object sender, EventArgs e)
    {
        // Flipped directly and saved, unlike the menu item, which only copies its checked state.
        this.TopMost = !this.TopMost;
        SaveSticky();
    }

    private void 插入时间ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Replaces the selection, or inserts at the caret, with the current local time as
        // yyyy-MM-dd HH:mm:ss.
        txtContent.SelectedText = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
    }

    private void 不透明ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Each opacity item sets a fixed level and saves straight away; the menu shows the level
        // again through MenuNote_Opening.
        Opacity = 1;
        SaveSticky();
       
    }

    private void toolStripMenuItem7_Click(object sender, EventArgs e)
    {
        Opacity = 0.6;
        SaveSticky();
    }

    private void toolStripMenuItem8_Click(object sender, EventArgs e)
    {
        Opacity = 0.7;
        SaveSticky();
    }

    private void toolStripMenuItem9_Click(object sender, EventArgs e)
    {
        Opacity = 0.75;
        SaveSticky();
    }

    private void toolStripMenuItem10_Click(object sender, EventArgs e)
    {
        Opacity = 0.8;
        SaveSticky();

    }

    private void toolStripMenuItem11_Click(object sender, EventArgs e)
    {
        Opacity = 0.85;
        SaveSticky();

    }

    private void toolStripMenuItem12_Click(object sender, EventArgs e)
    {
        Opacity = 0.9;
        SaveSticky();
    }
    private void toolStripMenuItem13_Click(object sender, EventArgs e)
    {
        Opacity = 0.95;
        SaveSticky();

    }

    private void FrmSticky_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Writes the note's content, title and DeskShow flag as columns, and its placement and look as
    /// an XML string in the Setting column.
    /// </summary>
    private void SaveSticky()
    {
        if (ProcUse)
        {
        }
        else
        {
            quadaDexDb.RyQuickSQL strSql = new quadaDexDb.RyQuickSQL("Sticky");
            strSql.AddField("RichContent", this.txtContent.Rtf);
            // The title is taken from the form Text, which the title box and the timer keep in
            // step with TxtTitle.
            strSql.AddField("Title", this.Text);
            strSql.AddField("Content", this.txtContent.Text);
            strSql.AddField("DeskShow", DeskShow);
            quadaDex.Storage inixml = new quadaDex.Storage();
            inixml.SelectNodeBySet();
            inixml.SetAttrValue("StickyBackColor", System.Drawing.ColorTranslator.ToHtml(StickyBackColor));
            inixml.SetAttrValue("Left", this.Left);
            inixml.SetAttrValue("Top", this.Top);
            // While collapsed, the size saved before collapsing is written, so a reload never
            // opens an 8 px strip.
            if (!IsMini)
            {
                inixml.SetAttrValue("Width", this.Width);
                inixml.SetAttrValue("Height", this.Height);
            }
            else
            {
                inixml.SetAttrValue("Width", NormalWidth);
                inixml.SetAttrValue("Height", NormalHeight);
            }
            inixml.SetAttrValue("TopMost", TopMost);
            inixml.SetAttrValue("Opacity", Opacity);
            inixml.SetAttrValue("PullOverHide", this.靠边隐藏ToolStripMenuItem.Checked);

            strSql.AddField("Setting", inixml.XMLText);
            strSql.AddField("editTime", DateTime.Now);
            quadaDexDb.DataProvider odata = new quadaDexDb.DataProvider();
            quadaDexDb.IDbInterface _db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (_db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                // First save of a new note: insert, then read last_insert_rowid() in the same
                // batch to learn the new id.
                if (IsAdd && Id == -1)
                {
                    strSql.AddField("addTime", DateTime.Now);
                    DataSet ds = _db.ReadData(strSql.GetInsertSQL() + ";select last_insert_rowid();", strSql);                
                    if (odata.HaveData(ds))
                    {
                        DataRow drow = odata.GetData(ds);
                        // From here on the note counts as stored, so later saves take the update
                        // path.
                        Id = drow[0].ToInt();
                    }
                }
                else
                {
                    // Updates the existing row by its id.
                    _db.ExecuteNonQuery(strSql.GetUpdateSQL() + " where id=" + Id.ToString(), strSql);
                }
            }
            _db.Free();
        }
    }
    /// <summary>
    /// Sets which row to load and whether it is new, then loads it.
    /// </summary>
    public void LoadSticky(bool _isAdd, int _Id )
    {
        IsAdd = _isAdd;
        Id = _Id;
        LoadSticky();
    }
    public void LoadSticky()
    {
        // Blocks saves while properties such as location, size and colour are set from the stored
        // row.
        ProcUse = true;
        quadaDexDb.DataProvider odata = new quadaDexDb.DataProvider();
        quadaDexDb.IDbInterface _db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
        if (_db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                // With no matching row the form keeps its designer defaults.
                DataSet ds = _db.ReadData("select * from Sticky where id=" + Id.ToString());
                if (odata.HaveData(ds))
                {
                    DataRow drow = odata.GetData(ds);
                    this.Text = drow["Title"].ToString();
                    // An empty stored title is replaced by a default one.
                    if (this.Text.Length == 0)
                    {
                        this.Text = "默认标题";
                    }
                    try
                    {
                        // Content that fails to load as RTF is skipped, leaving the box empty
                        // rather than stopping the load.
                        txtContent.Rtf = drow["RichContent"].ToString();
                    }
                    catch
                    {
                    }

                    quadaDex.Storage inixml = new quadaDex.Storage(drow["Setting"].ToString());
                    inixml.SelectNodeBySet();
                    this.Location = new Point(inixml.GetAttrValue("Left", 0), inixml.GetAttrValue("Top", 0));
                    this.Size = new Size(inixml.GetAttrValue("Width", 0), inixml.GetAttrValue("Height", 0));
                    // Stored sizes under 50 px fall back to 300 high or 200 wide, so a missing
                    // Width or Height (read as 0) still gives a usable note.
                    if (this.Height < 50)
                    {
                        this.Height = 300;
                    }
                    if (this.Width < 50)
                    {
                        this.Width = 200;
                    }
                    if (this.Top < 0)
                        this.Top = 0;
                    if (this.Left < 0)
                        this.Left = 0;
                    // A note stored beyond the screen's working area is pulled back; Left 2000 on
                    // an area ending at 1920 becomes 1920 minus the width.
                    Rectangle r = Screen.GetWorkingArea(this);
                    if (this.Top > r.Bottom)
                        this.Top = r.Bottom - this.Height;
                    if (this.Left > r.Right)
                        this.Left = r.Right - this.Width;
                    if (this.Left < 0)
                        this.Left = 0;
                    this.TopMost = inixml.GetAttrValue("TopMost", false);
                    置顶显示ToolStripMenuItem.Checked = this.TopMost;
                    // A missing Opacity entry reads as 0.
                    this.Opacity = inixml.GetAttrValue("Opacity", 0d);
                    try
                    {
                        // A stored colour that FromHtml cannot parse leaves the current
                        // background.
                        StickyBackColor = System.Drawing.ColorTranslator.FromHtml(inixml.GetAttrValue("StickyBackColor"));
                    }
                    catch
                    {

                    }
                    // Edge hiding defaults to on when the setting is absent.
                    靠边隐藏ToolStripMenuItem.Checked = inixml.GetAttrValue("PullOverHide", true);
                }
            
        }
        _db.Free();
        this.Invalidate();
        // Saves are allowed again only after every property has been applied.
        ProcUse = false;
    }
    /// <summary>
    /// isChange and dt_change form a debounce: handlers only stamp them, and Timer1_Tick saves once
    /// delayTime ms pass without another stamp.
    /// </summary>
    private bool isChange = false;
    private int delayTime = 2000;
    private DateTime dt_change = DateTime.Now;
    /// <summary>
    /// Typing is never saved here directly; e.g. edits at 0 s and 1.5 s are saved on the first tick
    /// after 3.5 s.
    /// </summary>
    private void txtContent_TextChanged(object sender, EventArgs e)
    {
        dt_change = DateTime.Now;
        if (!isChange)
            isChange = true;

    }
    private void OnChange()
    {
        SaveSticky();
    }
    /// <summary>
    /// A finished resize is saved at once, unless the note is collapsed to an edge.
    /// </summary>
    private void FrmSticky_ResizeEnd(object sender, EventArgs e)
    {
        if(!IsMini)
            SaveSticky();
    }
    /// <summary>
    /// Moves are debounced like text edits, so a drag writes once after it stops.
    /// </summary>
    private void FrmSticky_LocationChanged(object sender, EventArgs e)
    {
        dt_change = DateTime.Now;
        if (!isChange)
            isChange = true;
        
    }
    /// <summary>
    /// Size before collapsing to an edge; restored when the pointer comes back and saved in place
    /// of the strip size.
    /// </summary>
    int NormalWidth = 0;
    int NormalHeight = 0;
    bool IsMini = false;
    void SaveSize()
    {
        NormalWidth = this.Width;
        NormalHeight = this.Height;
    }
    /// <summary>
    /// 1 while the note stays on the desktop; CloseByUser sets it to 0 before the final save.
    /// </summary>
    int DeskShow = 1;
    private void Timer1_Tick(object sender, EventArgs e)
    {
        // Runs every 400 ms and saves only when a change is pending and 2000 ms have passed since
        // the last one.
        if (isChange 
            && dt_change.AddMilliseconds(delayTime) < DateTime.Now)
        {
            isChange = false;
            SaveSticky();
        }
        // The active note shows its title editor and toolbar; an inactive one hides them and gives
        // their space to the text box.
        if (quadaDex.RyForm.GetActiveWindow() == this.Handle)
        {
            if (!PnlTop.Visible)
            {
                // The title box is refreshed from Text when it appears, and Text is taken back
                // from it when it hides.
                TxtTitle.Text = this.Text;
                PnlTop.Visible = true;
            }
            if (!PnlBottom.Visible)
            {
                controlBoxManager.ButtonVisible(true);
                this.Invalidate();
                // Shrinks the text box to end 2 px above the toolbar before the toolbar shows.
                txtContent.Height = PnlBottom.Top - txtContent.Top - 2;
                PnlBottom.Visible = true;
            }
        }
        else
        {
            if (PnlTop.Visible)
            {
                this.Text = TxtTitle.Text;
                PnlTop.Visible = false;
                this.Invalidate();
            }
            if (PnlBottom.Visible)
            {
                controlBoxManager.ButtonVisible(false);
                this.Invalidate();
                // The text box grows to 5 px short of the form bottom while the toolbar is hidden.
                txtContent.Height = this.Height - txtContent.Top - 5;
                PnlBottom.Visible = false;
            }
        }
        if (this.WindowState == FormWindowState.Normal)
        {
            // Edge hiding runs only in the normal window state and while its menu item is checked.
            if (this.靠边隐藏ToolStripMenuItem.Checked)
            {
                Win32.POINT cPoint = new Win32.POINT() { x = Cursor.Position.X, y = Cursor.Position.Y };
                System.Drawing.Rectangle rt = new System.Drawing.Rectangle(this.Left, this.Top, this.Left + this.Width, this.Top + this.Height);
                bool isOnForm = PtInRect(ref rt, new Point(cPoint.x, cPoint.y));
                Screen screen = Screen.FromControl(this);
                if (isOnForm)//在窗体范围内
                {
                    // Pointer over the collapsed strip: restore the saved size and keep the note
                    // against the edge it was hidden at.
                    if (IsMini)
                    {
                        IsMini = false;
                        this.Size = new Size(NormalWidth,NormalHeight);
                        if (this.Top <= 0)
                        {
                            this.Top = 0;
                        }
                        else if (this.Left <= 0)
                        {
                            this.Left = 0;
                        }
                        else if (this.Right > screen.WorkingArea.Width)
                        {
                            this.Left = screen.WorkingArea.Width - this.Width;
                        }
                    }
                }
                else
                {
                    if (!IsMini)
                    {
                        // Pointer outside and the note within 5 px of the working area's top, left
                        // or right edge: collapse to an 8 px strip against that edge.
                        if (this.Top < screen.WorkingArea.Top + 5)
                        {
                            // Size and save come before IsMini is set, so SaveSticky still writes
                            // the full width and height.
                            SaveSize();
                            SaveSticky();
                            IsMini = true;
                            this.Height = 8;
                            this.Top = 0;
                        }
                        else if (this.Left < screen.WorkingArea.Left + 5)
                        {
                            SaveSize();
                            SaveSticky();
                            IsMini = true;
                            this.Width = 8;
                            this.Left = 0;
                        }
                        else if (this.Right > (screen.WorkingArea.Right - 5))
                        {
                            SaveSize();
                            SaveSticky();
                            IsMini = true;
                            this.Width = 8;
                            // The strip is set 8 px wide before Left is computed, so it lands
                            // flush with the screen's right edge.
                            this.Left = screen.WorkingArea.Width - this.Width;

                        }
                    }
                }
               
            }
        }
        
    }
    /// <summary>
    /// Disposes the old region before replacing it with a rounded rectangle the size of the whole
    /// form.
    /// </summary>
    private void SetFormRegion()
    {
        if (this.Region != null)
            this.Region.Dispose();
        Rectangle _rect = new Rectangle(Point.Empty, Size);

        GraphicsPath _GraphicsPath = MGdu.WinFormUI.MyGraphics.GraphicsPathHelper.CreateRoundedRect(_rect,
                                 this.Radius,
                                  MGdu.WinFormUI.MyGraphics.RoundStyle.All);
        this.Region = new Region(_GraphicsPath);
        _GraphicsPath.Dispose();
    }
    private void FrmSticky_FormClosed(object sender, FormClosedEventArgs e)
    {
        Obvitec_Info.StickyList.Remove(this);
    }

    private void FrmSticky_Resize(object sender, EventArgs e)
    {
        // A minimize is undone at once; with no taskbar button the note would otherwise have no
        // way back.
        if (this.WindowState == FormWindowState.Minimized)
        {
            this.WindowState = FormWindowState.Normal;
            return;
        }
    }

    private void LblBullet_Click(object sender, EventArgs e)
    {
        // Turns bullets on or off for the paragraphs in the selection.
        txtContent.SelectionBullet = !txtContent.SelectionBullet;
    }

    private void LblImage_Click(object sender, EventArgs e)
    {
        if (openFileDialog1.ShowDialog() == DialogResult.OK)
        {
            Image mg = quadaDex.RyFiles.LoadPicFromFile(openFileDialog1.FileName);
            // LoadPicFromFile returning null is treated as an unreadable image and reported to the
            // user.
            if (mg != null)
            {
                TimeClock.API.RTB_InsertImg.InsertImage(txtContent, mg);
            }
            else
            {
                MessageBox.Show("图片无效。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }

    protected override void OnSizeChanged(EventArgs e)
    {
        base.OnSizeChanged(e);

        // While collapsed, the rounded region and the control-box layout are left as they were, so
        // the region is rebuilt only at full size.
        if (!IsMini)
        {
            SetFormRegion();
            if (ControlBox && controlBoxManager != null)
                controlBoxManager.FormResize();
        }
    }

    private void FrmSticky_SizeChanged(object sender, EventArgs e)
    {
       
    }
    /// <summary>
    /// Draws the title in the title box's font and the contrast colour inside TextRect, ending in
    /// an ellipsis when too long.
    /// </summary>
    private void DrawFormIconAndText(Graphics g)
    {

        if (!string.IsNullOrEmpty(this.Text))
        {
            TextRenderer.DrawText(g, this.Text, TxtTitle.Font, TextRect, ButtonColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }
    }


    /// <summary>
    /// 重绘露出非客户区的部分
    /// </summary>
    /// <param name="e"></param>
    protected override void OnPaint(PaintEventArgs e)
    {
        // Paint order matters: background first, then border, title text and buttons on top.
        base.OnPaint(e);
        //绘制背景
        DrawFormBackground(e.Graphics);
        //绘制边框
        DrawFormBorder(e.Graphics);
        //绘制标题栏文字
        DrawFormIconAndText(e.Graphics);
        //绘制窗体控制按钮
        if (ControlBox)
            controlBoxManager.DrawBoxes(e.Graphics);

    }
    /// <summary>
    /// 绘制窗体背景颜色
    /// </summary>
    /// <param name="g"></param>
    private void DrawFormBackground(Graphics g)
    {
        // Anti-aliasing is switched on only for this fill and the previous mode is restored
        // afterwards.
        SmoothingMode smoothingMode = g.SmoothingMode;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        using (SolidBrush bgBrush = new SolidBrush(this.BackColor))
        {
            using (GraphicsPath path = MGdu.WinFormUI.MyGraphics.GraphicsPathHelper.CreateRoundedRect(this.ClientRectangle, Radius, MGdu.WinFormUI.MyGraphics.RoundStyle.All))
            {
                g.FillPath(bgBrush, path);
            }
        }
        g.SmoothingMode = smoothingMode;
    }


    /// <summary>
    /// 绘制边框
    /// </summary>
    /// <param name="g"></param>
    private void DrawFormBorder(Graphics g)
    {
        // Fixed at 1, so the border is always drawn, in a light grey that does not change with the
        // background colour.
        int borderWidth = 1;
        Rectangle rect = this.ClientRectangle;
        SmoothingMode smoothingMode = g.SmoothingMode;
        g.SmoothingMode = SmoothingMode.AntiAlias;
        if (borderWidth > 0)
        {
            using (Pen borderPen = new Pen(Color.FromArgb(230, 231, 232)))
            {
                using (GraphicsPath path = MGdu.WinFormUI.MyGraphics.GraphicsPathHelper.CreateRoundedRect(rect, Radius, MGdu.WinFormUI.MyGraphics.RoundStyle.All, true))
                {
                    g.DrawPath(borderPen, path);
                }
            }
        }
        g.SmoothingMode = smoothingMode;
    }

    /// <summary>
    /// Corner radius used for the window region, the background fill and the border, so all three
    /// line up.
    /// </summary>
    private int Radius { get; set; } = 10;
    private void FrmSticky_ResizeBegin(object sender, EventArgs e)
    {

    }

    private void 置顶显示ToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // Only sets TopMost; unlike LblTopMost_Click, this path does not save.
        TopMost = 置顶显示ToolStripMenuItem.Checked;
    }

    /// <summary>
    /// The title is mirrored into Text at once so the painted title and the saved Title column
    /// follow it, and the save is debounced like text edits.
    /// </summary>
    private void TxtTitle_TextChanged(object sender, EventArgs e)
    {
        this.Text = TxtTitle.Text;
        dt_change = DateTime.Now;
        if (!isChange)
            isChange = true;
    }
    }
}
