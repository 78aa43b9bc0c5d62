/*
 * Gives the target schema version and the migration for each version number.
 */
namespace DradaDor.Repository.Base.Sqlite
{
    public interface ISqliteMigrationFactory
    {
        int SchemaVersion { get; }

        ISqliteMigration Get(int version);
    }
}
