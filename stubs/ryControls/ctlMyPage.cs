/*
 * Stand-in for the maker's pager control, MyPage.ctlMyPage, written from its one caller
 * (FrmHolidayView). It pages a query: SQLText holds {pagesize} and {offset}, GotoPageIndex puts the
 * page into it as GetSQLText and raises OnPageChange, whose handler reads that page.
 */
using System;
using System.Windows.Forms;
using quadaDexDb;

namespace MyPage
{
    public class ctlMyPage : UserControl
    {
        readonly Button first = new Button(), previous = new Button(), next = new Button(), last = new Button(), skip = new Button();
        readonly NumericUpDown skipTo = new NumericUpDown { Minimum = 1, Width = 50 };
        readonly Label tip = new Label { AutoSize = true };

        public event EventHandler OnPageChange;

        public ctlMyPage()
        {
            FlowLayoutPanel row = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false };
            foreach (Button b in new[] { first, previous, next, last }) b.AutoSize = true;
            skip.AutoSize = true;
            tip.Margin = new Padding(3, 7, 3, 0);
            row.Controls.AddRange(new Control[] { first, previous, next, last, skipTo, skip, tip });
            Controls.Add(row);
            first.Click += (s, e) => GotoPageIndex(1);
            previous.Click += (s, e) => GotoPageIndex(PageIndex - 1);
            next.Click += (s, e) => GotoPageIndex(PageIndex + 1);
            last.Click += (s, e) => GotoPageIndex(PageCount);
            skip.Click += (s, e) => GotoPageIndex((int)skipTo.Value);
        }

        public int PageSize { get; set; } = 20;
        public int RecordCount { get; set; }
        public int PageIndex { get; private set; } = 1;
        public int PageCount => Math.Max(1, (RecordCount + Math.Max(1, PageSize) - 1) / Math.Max(1, PageSize));
        public string SQLText { get; set; } = "";
        public string SQLText2 { get; set; } = "";
        public RyQuickSQL T_Parameters { get; set; }
        public string T_FirstCaption { get { return first.Text; } set { first.Text = value; } }
        public string T_PreCaption { get { return previous.Text; } set { previous.Text = value; } }
        public string T_NextCaption { get { return next.Text; } set { next.Text = value; } }
        public string T_LastCaption { get { return last.Text; } set { last.Text = value; } }
        public string T_SkipCaption { get { return skip.Text; } set { skip.Text = value; } }

        /// <summary>The page text, with {pageindex}, {pagecount}, {recordcount} and {pagesize}.</summary>
        public string T_TipCaption { get; set; } = "{pageindex}/{pagecount}";

        /// <summary>The query of the current page.</summary>
        public string GetSQLText => SQLText.Replace("{pagesize}", PageSize.ToString()).Replace("{offset}", ((PageIndex - 1) * PageSize).ToString());

        public void GotoPageIndex(int index)
        {
            PageIndex = Math.Max(1, Math.Min(PageCount, index));
            skipTo.Maximum = PageCount;
            tip.Text = T_TipCaption.Replace("{pageindex}", PageIndex.ToString()).Replace("{pagecount}", PageCount.ToString())
                .Replace("{recordcount}", RecordCount.ToString()).Replace("{pagesize}", PageSize.ToString());
            OnPageChange?.Invoke(this, EventArgs.Empty);
        }
    }
}
