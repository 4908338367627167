/*
 * Stand-in for quadaDexDb.RyQuickSQL: collects the fields of one table and extra parameters, and
 * writes insert and update statements that take every value as a parameter. Names may be given
 * with or without "@". DateTime values are bound as text in one format, so a value compares equal
 * to the same value stored earlier.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace quadaDexDb
{
    public class RyQuickSQL
    {
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        readonly List<KeyValuePair<string, object>> fields = new List<KeyValuePair<string, object>>();
        readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        public RyQuickSQL(string tableName)
        {
            TableName = tableName;
        }

        public string TableName { get; set; }

        internal IEnumerable<KeyValuePair<string, object>> Fields => fields;

        public void AddField(string name, object value)
        {
            name = name.TrimStart('@');
            fields.RemoveAll(f => f.Key == name);
            fields.Add(new KeyValuePair<string, object>(name, value));
        }

        public void AddParameter(string name, object value)
        {
            parameters[name.TrimStart('@')] = value;
        }

        public void Clear()
        {
            fields.Clear();
            parameters.Clear();
        }

        public string GetInsertSQL()
        {
            return "insert into [" + TableName + "] (" + string.Join(",", fields.Select(f => "[" + f.Key + "]")) + ") values ("
                + string.Join(",", fields.Select(f => "@" + f.Key)) + ")";
        }

        public string GetUpdateSQL()
        {
            return "update [" + TableName + "] set " + string.Join(",", fields.Select(f => "[" + f.Key + "]=@" + f.Key));
        }

        /// <summary>Every field and parameter as @name and the value to bind.</summary>
        internal IEnumerable<KeyValuePair<string, object>> Values()
        {
            Dictionary<string, object> all = fields.ToDictionary(f => f.Key, f => f.Value);
            foreach (KeyValuePair<string, object> p in parameters) all[p.Key] = p.Value;
            foreach (KeyValuePair<string, object> p in all)
            {
                object value = p.Value;
                if (value is DateTime dt) value = dt.ToString(DateFormat);
                else if (value is bool b) value = b ? 1 : 0;
                yield return new KeyValuePair<string, object>("@" + p.Key, value);
            }
        }
    }
}
