/*
 * Stand-in for quadaDexDb.DataProvider (the maker's library is not served by any registry): the
 * provider kinds and two helpers for reading a DataSet's first table.
 */
using System.Data;

namespace quadaDexDb
{
    public class DataProvider
    {
        public enum DataProviderType
        {
            SQLite
        }

        /// <summary>True when the first table of the set has a row.</summary>
        public bool HaveData(DataSet ds)
        {
            return ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
        }

        /// <summary>The first row of the first table, or null.</summary>
        public DataRow GetData(DataSet ds)
        {
            return HaveData(ds) ? ds.Tables[0].Rows[0] : null;
        }
    }
}
