/*
 * Replaces the Configuration table with one created from ConfigurationEntity and installs two
 * triggers that set LastUpdate to the current time and IsValid to 1. The old table and its
 * triggers are dropped first, so every stored configuration row is lost.
 */
using DradaDor.Repository.Base;
using DradaDor.Repository.Entities;

namespace DradaDor.Repository.Migrations
{
    public class MigrationToV5 : SqliteMigrationBase
    {
        public override void Migrate(IDatabaseTransactionConnection connection)
        {
            // Drop previous version of configuration table
            connection.Execute("DROP TRIGGER IF EXISTS Configuration_INSERT");
            connection.Execute("DROP TRIGGER IF EXISTS Configuration_UPDATE");
            connection.Execute("DROP TABLE IF EXISTS Configuration");
            // Creating from the entity gives the new table the Type primary key and the columns
            // the triggers below write to.
            connection.CreateTable<ConfigurationEntity>();

            // Re-create Configuration table triggers
            TableInfo configInfo = connection.GetTableInfo<ConfigurationEntity>();
            // The WHEN clause lets the trigger fire only when an update leaves IsValid unchanged,
            // so an update that sets IsValid, e.g. to 0, keeps that value instead of being reset
            // to 1.
            connection.Execute($@"
                CREATE TRIGGER IF NOT EXISTS {configInfo.TableName}_UPDATE
                    AFTER UPDATE
                    ON {configInfo.TableName}
                    FOR EACH ROW
                    WHEN OLD.IsValid == NEW.IsValid
                BEGIN
                    UPDATE {configInfo.TableName} SET LastUpdate = CURRENT_TIMESTAMP, IsValid = 1 WHERE {configInfo.PrimaryKey} = NEW.{configInfo.PrimaryKey};
                END");
            // This insert trigger has no WHEN condition, as the interpolated empty string leaves
            // that place blank, so every new row gets LastUpdate set and IsValid = 1.
            connection.Execute($@"
                CREATE TRIGGER IF NOT EXISTS {configInfo.TableName}_INSERT
                    AFTER INSERT
                    ON {configInfo.TableName}
                    FOR EACH ROW
                    {string.Empty}
                BEGIN
                    UPDATE {configInfo.TableName} SET LastUpdate = CURRENT_TIMESTAMP, IsValid = 1 WHERE {configInfo.PrimaryKey} = NEW.{configInfo.PrimaryKey};
                END");
        }
    }
}
