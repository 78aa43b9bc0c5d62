using System;
using System.Collections.Generic;
using System.Text;
using SQLite;

namespace DradaDor.Repository.Base.Sqlite
{
    public class SqliteDatabaseTransactionConnection : IDatabaseTransactionConnection
    {
        /// <summary>
        /// Every operation runs on this one connection.
        /// </summary>
        private readonly SqliteDbConnection _connection;

        public SqliteDatabaseTransactionConnection(SqliteDbConnection connection)
        {
            _connection = connection;
        }

        public T ExecuteScalar<T>(string sql)
        {
            return _connection.ExecuteScalar<T>(sql);
        }

        public T ExecuteScalar<T>(string sql, params object[] parameters)
        {
            return _connection.ExecuteScalar<T>(sql, parameters);
        }

        public int Execute(string sql)
        {
            return _connection.Execute(sql);
        }

        public int Execute(string sql, params object[] parameters)
        {
            return _connection.Execute(sql, parameters);
        }

        /// <summary>
        /// Execute multiple Sql expression using a specific pattern (by default is ';')
        /// </summary>
        /// <param name="sql">Sql expression for batch operation</param>
        /// <param name="pattern">Pattern used to split</param>
        public int ExecuteMultipleSql(string sql, string pattern = ";")
        {
            int numberOfRowsAffected = 0;

            // A null, empty or whitespace script returns 0 without touching the database.
            if (string.IsNullOrWhiteSpace(sql))
                return numberOfRowsAffected;

            // Splits as plain text on every occurrence of the pattern. For example, "A; B;" gives
            // "A" and " B", with the empty piece after the last separator dropped.
            string[] sqlInstructions = sql.Split(pattern, StringSplitOptions.RemoveEmptyEntries);

            foreach (string sqlInstruction in sqlInstructions)
            {
                string instruction = sqlInstruction.Trim();

                // Pieces that are blank after trimming, such as whitespace between two separators,
                // are skipped.
                if (string.IsNullOrWhiteSpace(instruction))
                    continue;

                // Each statement gets its terminating semicolon back, and the counts sqlite-net
                // reports for each are summed.
                numberOfRowsAffected += _connection.Execute(instruction + ";");
            }

            return numberOfRowsAffected;
        }

        public int GetSchemaVersion()
        {
            // SQLite keeps user_version in the database header; it reads 0 until set.
            return _connection.ExecuteScalar<int>("PRAGMA user_version");
        }

        public void SetSchemaVersion(int version)
        {
            // The value is an int, so the interpolated text is always a plain integer literal.
            _connection.Execute($"PRAGMA user_version = {version}");
        }

        public void CreateTable(Type type)
        {
            _connection.CreateTable(type);
        }

        public void CreateTable<T>()
            where T : EntityBase
        {
            _connection.CreateTable<T>();
        }

        public TableInfo GetTableInfo(Type type)
        {
            TableMapping tableMapping = _connection.GetMapping(type);

            // The primary-key name is null for a mapping without a primary key.
            return new TableInfo(tableMapping.TableName, tableMapping.PK?.Name, tableMapping.GetByPrimaryKeySql);
        }

        public TableInfo GetTableInfo<T>()
            where T : EntityBase, new()
        {
            TableMapping tableMapping = _connection.GetMapping<T>();

            return new TableInfo(tableMapping.TableName, tableMapping.PK?.Name, tableMapping.GetByPrimaryKeySql);
        }

        public int Insert<T>(T entity)
            where T : EntityBase, new()
        {
            return _connection.Insert(entity);
        }

        public int InsertOrReplace<T>(T entity)
            where T : EntityBase, new()
        {
            return _connection.InsertOrReplace(entity);
        }

        public int Delete<T>(T entity)
            where T : EntityBase, new()
        {
            return _connection.Delete(entity);
        }

        public int Update<T>(T entity)
            where T : EntityBase, new()
        {
            return _connection.Update(entity);
        }

        public int Merge<T>(List<T> entities, bool deleteNotFound)
            where T : EntityBase, new()
        {
            int numberOfRowsAffected = 0;

            foreach (T entity in entities)
            {
                // Every entity is upserted first, so rows in the list end up with the list's
                // values whether or not they existed.
                numberOfRowsAffected += _connection.InsertOrReplace(entity);
            }

            // Without deleteNotFound the result is just the upsert count.
            if (!deleteNotFound)
                return numberOfRowsAffected;

            // Get all primary key
            TableMapping tableMapping = _connection.GetMapping<T>();
            // Deletion is keyed on the mapped primary key. A table without one throws
            // NotSupportedException, but only after the upserts above have already run.
            TableMapping.Column pkColumn = tableMapping.PK;

            if (pkColumn == null)
                throw new NotSupportedException("Cannot delete " + tableMapping.TableName + ": it has no PK");

            // Builds a comma-separated list of SQL literals from the list's key values, for use in
            // a NOT IN clause.
            StringBuilder valuesBuilder = new StringBuilder();

            foreach (T entity in entities)
            {
                if (valuesBuilder.Length > 0)
                    valuesBuilder.Append(',');

                object pkValue = pkColumn.GetValue(entity);

                if (pkValue == null)
                    continue;

                // String keys are single-quoted with any embedded quotes doubled, so a'b becomes
                // 'a''b'; Guid keys are quoted the same way.
                if (pkValue is string strValue)
                {
                    valuesBuilder.AppendFormat("'{0}'", strValue.Replace("'", "''"));
                    continue;
                }

                if (pkValue is Guid guidValue)
                {
                    valuesBuilder.AppendFormat("'{0}'", guidValue.ToString().Replace("'", "''"));
                    continue;
                }

                // Other key types, such as integers, are appended as their default text, for
                // example 42.
                valuesBuilder.Append(pkColumn.GetValue(entity));
            }

            string pkValues = valuesBuilder.ToString();

            // An empty list, or one whose keys are all null, leaves nothing to keep, so DeleteAll
            // empties the table.
            if (pkValues.Length > 0)
            {
                // Deletes every row whose key is not in the list. For example, a table holding
                // keys 1, 2 and 3 merged with a list of 1 and 3 loses row 2.
                string sql = $"DELETE FROM \"{tableMapping.TableName}\" WHERE \"{pkColumn.Name}\" NOT IN ({pkValues})";

                numberOfRowsAffected += _connection.Execute(sql);
            }
            else
            {
                // No value, so delete all
                numberOfRowsAffected += _connection.DeleteAll<T>();
            }

            return numberOfRowsAffected;
        }

        public List<T> GetAll<T>()
            where T : EntityBase, new()
        {
            // Loads the whole table into memory.
            return _connection.Table<T>().ToList();
        }
    }
}
