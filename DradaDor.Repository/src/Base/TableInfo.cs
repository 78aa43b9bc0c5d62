/*
 * Holds a table's name and primary-key column, plus a default query text that is stored privately
 * and hidden from the debugger's variable view.
 */
using System.Diagnostics;

namespace DradaDor.Repository.Base
{
    public class TableInfo
    {
        public string TableName { get; }
        public string PrimaryKey { get; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private readonly string defaultQueryByPrimaryKey;

        public TableInfo(string tableName, string primaryKey, string defaultQueryByPrimaryKey)
        {
            TableName = tableName;
            PrimaryKey = primaryKey;
            this.defaultQueryByPrimaryKey = defaultQueryByPrimaryKey;
        }
    }
}
