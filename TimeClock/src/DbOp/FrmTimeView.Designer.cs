namespace TimeClock.DbOp
{
    partial class FrmTimeView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.chromeTabControl1 = new System.Windows.Forms.TabControl();
            this.TabTip = new System.Windows.Forms.TabPage();
            this.BtnAdd = new ryControls.ButtonEx();
            this.BtnEdit = new ryControls.ButtonEx();
            this.BtnDel = new ryControls.ButtonEx();
            this.table1 = new XPTable.Models.Table();
            this.columnModel1 = new XPTable.Models.ColumnModel();
            this.tableModel1 = new XPTable.Models.TableModel();
            this.ColTitle = new XPTable.Models.TextColumn();
            this.ColRunTimeStr = new XPTable.Models.TextColumn();
            this.ColNextTipTime = new XPTable.Models.TextColumn();
            this.ColState = new XPTable.Models.TextColumn();
            this.TabCalendar = new System.Windows.Forms.TabPage();
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.LblLunar = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LstHolidays = new System.Windows.Forms.ListBox();
            this.BtnHolidays = new ryControls.ButtonEx();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.chromeTabControl1.SuspendLayout();
            this.TabTip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.table1)).BeginInit();
            this.TabCalendar.SuspendLayout();
            this.SuspendLayout();
            // 
            // chromeTabControl1
            // 
            this.chromeTabControl1.Controls.Add(this.TabTip);
            this.chromeTabControl1.Controls.Add(this.TabCalendar);
            this.chromeTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chromeTabControl1.Name = "chromeTabControl1";
            this.chromeTabControl1.TabIndex = 0;
            // 
            // TabTip
            // 
            this.TabTip.Controls.Add(this.table1);
            this.TabTip.Controls.Add(this.BtnDel);
            this.TabTip.Controls.Add(this.BtnEdit);
            this.TabTip.Controls.Add(this.BtnAdd);
            this.TabTip.Name = "TabTip";
            this.TabTip.Padding = new System.Windows.Forms.Padding(3);
            this.TabTip.Text = "提醒";
            // 
            // BtnAdd
            // 
            this.BtnAdd.Location = new System.Drawing.Point(8, 8);
            this.BtnAdd.Name = "BtnAdd";
            this.BtnAdd.Size = new System.Drawing.Size(75, 28);
            this.BtnAdd.TabIndex = 0;
            this.BtnAdd.Text = "添加";
            this.BtnAdd.Click += new System.EventHandler(this.BtnAdd_Click);
            // 
            // BtnEdit
            // 
            this.BtnEdit.Location = new System.Drawing.Point(89, 8);
            this.BtnEdit.Name = "BtnEdit";
            this.BtnEdit.Size = new System.Drawing.Size(75, 28);
            this.BtnEdit.TabIndex = 1;
            this.BtnEdit.Text = "修改";
            this.BtnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // BtnDel
            // 
            this.BtnDel.Location = new System.Drawing.Point(170, 8);
            this.BtnDel.Name = "BtnDel";
            this.BtnDel.Size = new System.Drawing.Size(75, 28);
            this.BtnDel.TabIndex = 2;
            this.BtnDel.Text = "删除";
            this.BtnDel.Click += new System.EventHandler(this.BtnDel_Click);
            // 
            // table1
            // 
            this.table1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.table1.ColumnModel = this.columnModel1;
            this.table1.FullRowSelect = true;
            this.table1.GridLines = XPTable.Models.GridLines.Rows;
            this.table1.Location = new System.Drawing.Point(8, 42);
            this.table1.Name = "table1";
            this.table1.NoItemsText = "当前还没有任何提醒";
            this.table1.Size = new System.Drawing.Size(812, 446);
            this.table1.TabIndex = 3;
            this.table1.TableModel = this.tableModel1;
            this.table1.DoubleClick += new System.EventHandler(this.Table1_DoubleClick);
            // 
            // columnModel1
            // 
            this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
            this.ColTitle,
            this.ColRunTimeStr,
            this.ColNextTipTime,
            this.ColState});
            // 
            // ColTitle
            // 
            this.ColTitle.Editable = false;
            this.ColTitle.Text = "标题";
            this.ColTitle.Width = 240;
            // 
            // ColRunTimeStr
            // 
            this.ColRunTimeStr.Editable = false;
            this.ColRunTimeStr.Text = "提醒时间";
            this.ColRunTimeStr.Width = 300;
            // 
            // ColNextTipTime
            // 
            this.ColNextTipTime.Editable = false;
            this.ColNextTipTime.Text = "下次提醒";
            this.ColNextTipTime.Width = 140;
            // 
            // ColState
            // 
            this.ColState.Editable = false;
            this.ColState.Text = "状态";
            this.ColState.Width = 80;
            // 
            // TabCalendar
            // 
            this.TabCalendar.Controls.Add(this.BtnHolidays);
            this.TabCalendar.Controls.Add(this.LstHolidays);
            this.TabCalendar.Controls.Add(this.label1);
            this.TabCalendar.Controls.Add(this.LblLunar);
            this.TabCalendar.Controls.Add(this.monthCalendar1);
            this.TabCalendar.Name = "TabCalendar";
            this.TabCalendar.Padding = new System.Windows.Forms.Padding(3);
            this.TabCalendar.Text = "日历";
            // 
            // monthCalendar1
            // 
            this.monthCalendar1.Font = new System.Drawing.Font("宋体", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.monthCalendar1.Location = new System.Drawing.Point(12, 12);
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.TabIndex = 0;
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.MonthCalendar1_DateChanged);
            // 
            // LblLunar
            // 
            this.LblLunar.AutoSize = true;
            this.LblLunar.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LblLunar.Location = new System.Drawing.Point(260, 16);
            this.LblLunar.Name = "LblLunar";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(260, 50);
            this.label1.Name = "label1";
            this.label1.Text = "节假日:";
            // 
            // LstHolidays
            // 
            this.LstHolidays.ItemHeight = 12;
            this.LstHolidays.Location = new System.Drawing.Point(260, 70);
            this.LstHolidays.Name = "LstHolidays";
            this.LstHolidays.Size = new System.Drawing.Size(300, 124);
            this.LstHolidays.TabIndex = 1;
            // 
            // BtnHolidays
            // 
            this.BtnHolidays.Location = new System.Drawing.Point(260, 204);
            this.BtnHolidays.Name = "BtnHolidays";
            this.BtnHolidays.Size = new System.Drawing.Size(100, 28);
            this.BtnHolidays.TabIndex = 2;
            this.BtnHolidays.Text = "节假日管理";
            this.BtnHolidays.Click += new System.EventHandler(this.BtnHolidays_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            // 
            // FrmTimeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(840, 524);
            this.Controls.Add(this.chromeTabControl1);
            this.Name = "FrmTimeView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "提醒管理";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmTimeView_FormClosed);
            this.Load += new System.EventHandler(this.FrmTimeView_Load);
            this.chromeTabControl1.ResumeLayout(false);
            this.TabTip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.table1)).EndInit();
            this.TabCalendar.ResumeLayout(false);
            this.TabCalendar.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TabControl chromeTabControl1;
        private System.Windows.Forms.TabPage TabTip;
        private ryControls.ButtonEx BtnAdd;
        private ryControls.ButtonEx BtnEdit;
        private ryControls.ButtonEx BtnDel;
        private XPTable.Models.Table table1;
        private XPTable.Models.ColumnModel columnModel1;
        private XPTable.Models.TableModel tableModel1;
        private XPTable.Models.TextColumn ColTitle;
        private XPTable.Models.TextColumn ColRunTimeStr;
        private XPTable.Models.TextColumn ColNextTipTime;
        private XPTable.Models.TextColumn ColState;
        public System.Windows.Forms.TabPage TabCalendar;
        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Label LblLunar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox LstHolidays;
        private ryControls.ButtonEx BtnHolidays;
        private System.Windows.Forms.ImageList imageList1;
    }
}
