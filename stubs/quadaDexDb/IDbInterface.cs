/*
 * Stand-in for quadaDexDb.IDbInterface, the maker's data access interface, with the members this
 * repo calls. SQL values travel as parameters named @name; a RyQuickSQL carries them.
 */
using System.Data;

namespace quadaDexDb
{
    public interface IDbInterface
    {
        /// <summary>Opens the database of a "path|password" string; 1 on success.</summary>
        int ConnDb(string connStr);

        DataSet ReadData(string sql);

        DataSet ReadData(string sql, RyQuickSQL parameters);

        /// <summary>The row of a table with this id.</summary>
        DataSet ReadData(string tableName, string id);

        /// <summary>Runs a statement; the number of rows it changed.</summary>
        int ExecuteNonQuery(string sql);

        int ExecuteNonQuery(string sql, RyQuickSQL parameters);

        /// <summary>Creates the table of the fields, typed by their values, and adds the columns an older table lacks.</summary>
        void CreateDb(RyQuickSQL fields);

        void BeginTransaction();

        void Commit();

        int DelById(string tableName, string id);

        /// <summary>Keeps a parameter for GetCount and the paging queries.</summary>
        void AddParameter(string name, string value);

        /// <summary>The parameters kept by AddParameter.</summary>
        RyQuickSQL GetParameter();

        int GetCount(string tableName, string where);

        /// <summary>A query for one page; the pager puts the page into {pagesize} and {offset}.</summary>
        string GetPageSQL(string tableName, string where, string order);

        /// <summary>The query for the pages of the second half; SQLite pages them the same way.</summary>
        string GetPageSQL2(string tableName, string where, string order);

        void Free();
    }
}
