using System;
using System.Data;
using System.Windows.Forms;

using quadaDex;
using XPTable;
using XPTable.Models;
using XPTable.Editors;

namespace TimeClock.DbOp
{
    public partial class FrmToDo_Log : Form
    {
        public FrmToDo_Log()
        {
            InitializeComponent();
        }

        public void LoadDb(int id)
        {
            // Clearing first keeps repeated calls from stacking rows. If ConnDb does not return 1,
            // the table is left empty.
            this.table_todo.TableModel.Rows.Clear();

            quadaDexDb.DataProvider dp1 = new quadaDexDb.DataProvider();
            quadaDexDb.IDbInterface i_Db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
            if (i_Db.ConnDb(Obvitec_Db.SQLConnStr) == 1)
            {
                //添加待办日志
                quadaDexDb.RyQuickSQL prt1 = new quadaDexDb.RyQuickSQL("ToDo_logs");
                prt1.AddParameter("todo_id", id);
                DataSet ds1 = i_Db.ReadData("select * from ToDo_logs where todo_id=@todo_id order by addTime desc", prt1);
                for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
                {
                    DataRow dr1 = ds1.Tables[0].Rows[i];
                    //添加行
                    Row row = new Row();
                    row.Cells.Add(new Cell(dr1["addTime"].ToDateTime().ToString("yyyy-MM-dd dddd HH:mm:ss")));
                    row.Cells.Add(new Cell(dr1["log_text"].ToString()));
                    table_todo.TableModel.Rows.Add(row);
                }
                //添加起始行
                DataSet ds2 = i_Db.ReadData("select * from ToDo where id=" + id);
                if (dp1.HaveData(ds2))
                {
                    DataRow dr = dp1.GetData(ds2);
                    this.Text = "待办操作记录[" + dr["name"].ToString() + "]";
                    Row row = new Row();
                    row.Cells.Add(new Cell(dr["addTime"].ToDateTime().ToString("yyyy-MM-dd dddd HH:mm:ss")));
                    row.Cells.Add(new Cell("创建该待办"));
                    table_todo.TableModel.Rows.Add(row);
                }

                // The count includes the creation row. For example, 3 log rows plus the creation
                // row gives "时间(4)".
                ColAddTime.Text = "时间(" + this.table_todo.TableModel.Rows.Count + ")";

                i_Db.Free();
            }
        }

        private void FrmToDo_Log_Load(object sender, EventArgs e)
        {
          
        }

        private void table_todo_Click(object sender, EventArgs e)
        {
            if (this.table_todo.SelectedItems.Length == 0)
            {
                richTextBox1.Text = "";
            }
            else
            {
                // Reads the cell by the column's Index rather than a fixed position.
                richTextBox1.Text = this.table_todo.SelectedItems[0].Cells[ColLogs.Index].Text;
            }
        } 
    }
}
