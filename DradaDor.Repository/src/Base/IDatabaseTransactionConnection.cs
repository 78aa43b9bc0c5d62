/*
 * Declares the synchronous operations available inside a transaction callback: raw SQL with or
 * without parameters, getting and setting the schema version, table creation and mapping lookup,
 * single-entity writes, and Merge for bulk sync. Write methods return affected row counts, which
 * the async repository layer turns into booleans. SqliteDatabaseInitializer drives migrations and
 * table creation through this interface.
 */
using SQLite;
using System.Collections.Generic;

namespace DradaDor.Repository.Base
{
    public interface IDatabaseTransactionConnection
    {
        T ExecuteScalar<T>(string sql);

        T ExecuteScalar<T>(string sql, params object[] parameters);

        int Execute(string sql);

        int Execute(string sql, params object[] parameters);

        int ExecuteMultipleSql(string sql, string pattern = ";");

        int GetSchemaVersion();

        void SetSchemaVersion(int version);

        void CreateTable(System.Type type);

        void CreateTable<T>()
            where T : EntityBase;

        TableInfo GetTableInfo(System.Type type);

        TableInfo GetTableInfo<T>()
            where T : EntityBase, new();

        int Insert<T>(T entity)
            where T : EntityBase, new();

        int InsertOrReplace<T>(T entity)
            where T : EntityBase, new();

        int Delete<T>(T entity)
            where T : EntityBase, new();

        int Update<T>(T entity)
            where T : EntityBase, new();

        int Merge<T>(List<T> entities, bool deleteNotFound)
            where T : EntityBase, new();

        List<T> GetAll<T>()
            where T : EntityBase, new();
    }
}
