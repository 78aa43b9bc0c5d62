/*
 * Maps the Configuration table, one row per Type primary key, holding country, schema version, a
 * string Value, a server timestamp and an application version; MigrationToV5 builds this table
 * from this class.
 */
using SQLite;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Entities
{
    [Table("Configuration")]
    public class ConfigurationEntity : EntityBaseWithLastUpdate
    {
        [Ignore] public override string TableName => "Configuration";

        [PrimaryKey] public string Type { get; set; }

        public string Country { get; set; }

        public int SchemaVersion { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Nullable to match the BIGINT column that MigrationToV6 adds without a default.
        /// </summary>
        public long? ServerTimestamp { get; set; }

        public string ApplicationVersion { get; set; }
    }
}
