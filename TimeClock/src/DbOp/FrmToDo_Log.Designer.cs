namespace TimeClock.DbOp
{
    partial class FrmToDo_Log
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
            this.table_todo = new XPTable.Models.Table();
            this.columnModel1 = new XPTable.Models.ColumnModel();
            this.tableModel1 = new XPTable.Models.TableModel();
            this.ColAddTime = new XPTable.Models.TextColumn();
            this.ColLogs = new XPTable.Models.TextColumn();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.table_todo)).BeginInit();
            this.SuspendLayout();
            // 
            // table_todo
            // 
            this.table_todo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.table_todo.ColumnModel = this.columnModel1;
            this.table_todo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.table_todo.FullRowSelect = true;
            this.table_todo.GridLines = XPTable.Models.GridLines.Rows;
            this.table_todo.GridLineStyle = XPTable.Models.GridLineStyle.Dot;
            this.table_todo.HeaderFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.table_todo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.table_todo.Location = new System.Drawing.Point(12, 12);
            this.table_todo.Name = "table_todo";
            this.table_todo.NoItemsText = "当前列表没有任何提醒";
            this.table_todo.Size = new System.Drawing.Size(683, 423);
            this.table_todo.TabIndex = 44;
            this.table_todo.TableModel = this.tableModel1;
            this.table_todo.Text = "table4";
            this.table_todo.Click += new System.EventHandler(this.table_todo_Click);
            // 
            // columnModel1
            // 
            this.columnModel1.Columns.AddRange(new XPTable.Models.Column[] {
            this.ColAddTime,
            this.ColLogs});
            // 
            // tableModel1
            // 
            this.tableModel1.RowHeight = 25;
            // 
            // ColAddTime
            // 
            this.ColAddTime.Editable = false;
            this.ColAddTime.Sortable = false;
            this.ColAddTime.Tag = null;
            this.ColAddTime.Text = "时间";
            this.ColAddTime.Width = 200;
            // 
            // ColLogs
            // 
            this.ColLogs.Editable = false;
            this.ColLogs.Tag = null;
            this.ColLogs.Text = "日志内容";
            this.ColLogs.Width = 450;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(12, 439);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(683, 67);
            this.richTextBox1.TabIndex = 45;
            this.richTextBox1.Text = "";
            // 
            // FrmToDo_Log
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 510);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.table_todo);
            this.Name = "FrmToDo_Log";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "待办操作记录";
            this.Load += new System.EventHandler(this.FrmToDo_Log_Load);
            ((System.ComponentModel.ISupportInitialize)(this.table_todo)).EndInit();
            this.ResumeLayout(false);

        }

        private XPTable.Models.Table table_todo;
        private XPTable.Models.ColumnModel columnModel1;
        private XPTable.Models.TextColumn ColAddTime;
        private XPTable.Models.TextColumn ColLogs;
        private XPTable.Models.TableModel tableModel1;
        private System.Windows.Forms.RichTextBox richTextBox1;
    }
}
