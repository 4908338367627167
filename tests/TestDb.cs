/*
 * Test helper: fresh SQLite files for the program (UserDb and SysDb beside the test runner, as the
 * program keeps them beside itself) and a few direct reads and writes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using quadaDexDb;
using TimeClock;

static class TestDb
{
    /// <summary>Deletes the program's databases and makes their tables again, as the program does at start.</summary>
    public static void Fresh()
    {
        foreach (string folder in new[] { "UserDb", "SysDb" })
        {
            string dir = Path.Combine(Application.StartupPath, folder);
            if (Directory.Exists(dir)) foreach (string f in Directory.GetFiles(dir, "*.dat")) File.Delete(f);
        }
        Obvitec_Db.CreateTable();
    }

    public static DataTable Read(string connStr, string sql)
    {
        IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
        Assert(db.ConnDb(connStr) == 1);
        DataTable t = db.ReadData(sql).Tables[0];
        db.Free();
        return t;
    }

    public static DataTable Read(string sql) => Read(Obvitec_Db.SQLConnStr, sql);

    /// <summary>Inserts a row of the fields given as name, value pairs; its id.</summary>
    public static int Insert(string connStr, string table, params object[] fields)
    {
        RyQuickSQL q = new RyQuickSQL(table);
        for (int i = 0; i < fields.Length; i += 2) q.AddField((string)fields[i], fields[i + 1]);
        IDbInterface db = Obvitec_Db.CreateDataProvider(Obvitec_Db.dataType);
        Assert(db.ConnDb(connStr) == 1);
        int id = Convert.ToInt32(db.ReadData(q.GetInsertSQL() + ";select last_insert_rowid();", q).Tables[0].Rows[0][0]);
        db.Free();
        return id;
    }

    static void Assert(bool ok)
    {
        if (!ok) throw new InvalidOperationException("database did not open");
    }
}
