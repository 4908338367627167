/*
 * Stand-in for quadaDexDb.SQLiteDataProvider, over Mono.Data.Sqlite. The connection string is
 * "path|password"; the path may start with "<app>" and use Windows separators, and its folder is
 * made before SQLite opens the file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;
using quadaDex;

namespace quadaDexDb
{
    public class SQLiteDataProvider : IDbInterface
    {
        SqliteConnection connection;
        SqliteTransaction transaction;
        readonly RyQuickSQL kept = new RyQuickSQL("");

        public int ConnDb(string connStr)
        {
            try
            {
                string[] parts = connStr.Split('|');
                string path = RyFiles.GetRealPath(parts[0]).Replace('\\', Path.DirectorySeparatorChar);
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                string password = parts.Length > 1 ? parts[1] : "";
                connection = new SqliteConnection("Data Source=" + path + ";Version=3;" + (password == "" ? "" : "Password=" + password + ";"));
                connection.Open();
                return 1;
            }
            catch
            {
                Free();
                return 0;
            }
        }

        SqliteCommand Command(string sql, RyQuickSQL parameters)
        {
            SqliteCommand command = new SqliteCommand(sql, connection, transaction);
            if (parameters != null)
            {
                foreach (KeyValuePair<string, object> p in parameters.Values())
                {
                    command.Parameters.AddWithValue(p.Key, p.Value);
                }
            }
            return command;
        }

        public DataSet ReadData(string sql)
        {
            return ReadData(sql, (RyQuickSQL)null);
        }

        public DataSet ReadData(string sql, RyQuickSQL parameters)
        {
            DataSet ds = new DataSet();
            using (SqliteCommand command = Command(sql, parameters))
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                adapter.Fill(ds);
            }
            return ds;
        }

        public DataSet ReadData(string tableName, string id)
        {
            RyQuickSQL q = new RyQuickSQL(tableName);
            q.AddParameter("id", id.ToInt());
            return ReadData("select * from [" + tableName + "] where id=@id", q);
        }

        public int ExecuteNonQuery(string sql)
        {
            return ExecuteNonQuery(sql, null);
        }

        public int ExecuteNonQuery(string sql, RyQuickSQL parameters)
        {
            using (SqliteCommand command = Command(sql, parameters))
            {
                return command.ExecuteNonQuery();
            }
        }

        static string ColumnType(object value)
        {
            switch (value)
            {
                case DateTime _: return "datetime";
                case double _:
                case float _:
                case decimal _: return "real";
                case string _: return "text";
                default: return "integer";
            }
        }

        public void CreateDb(RyQuickSQL fields)
        {
            ExecuteNonQuery("create table if not exists [" + fields.TableName + "] (id integer primary key autoincrement"
                + string.Concat(fields.Fields.Select(f => ",[" + f.Key + "] " + ColumnType(f.Value))) + ")");
            HashSet<string> have = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow row in ReadData("pragma table_info([" + fields.TableName + "])").Tables[0].Rows)
            {
                have.Add(row["name"].ToString());
            }
            foreach (KeyValuePair<string, object> f in fields.Fields.Where(f => !have.Contains(f.Key)))
            {
                ExecuteNonQuery("alter table [" + fields.TableName + "] add column [" + f.Key + "] " + ColumnType(f.Value));
            }
        }

        public void BeginTransaction()
        {
            transaction = connection.BeginTransaction();
        }

        public void Commit()
        {
            transaction?.Commit();
            transaction = null;
        }

        public int DelById(string tableName, string id)
        {
            RyQuickSQL q = new RyQuickSQL(tableName);
            q.AddParameter("id", id.ToInt());
            return ExecuteNonQuery("delete from [" + tableName + "] where id=@id", q);
        }

        public void AddParameter(string name, string value)
        {
            kept.AddParameter(name, value);
        }

        public RyQuickSQL GetParameter()
        {
            return kept;
        }

        static string Where(string where)
        {
            return string.IsNullOrEmpty(where) ? "" : " where " + where;
        }

        public int GetCount(string tableName, string where)
        {
            return ReadData("select count(*) from [" + tableName + "]" + Where(where), kept).Tables[0].Rows[0][0].ToInt();
        }

        public string GetPageSQL(string tableName, string where, string order)
        {
            return "select * from [" + tableName + "]" + Where(where) + " " + order + " limit {pagesize} offset {offset}";
        }

        public string GetPageSQL2(string tableName, string where, string order)
        {
            return GetPageSQL(tableName, where, order);
        }

        public void Free()
        {
            transaction = null;
            connection?.Dispose();
            connection = null;
        }
    }
}
