/*
 * Maps rows of the BalanceDetail table for sqlite-net: a string primary Key, a card reference
 * indexed for lookups by card, and a string Value; TableName is ignored, so it is not stored as a
 * column.
 */
using SQLite;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.CardData;

namespace DradaDor.Repository.Entities
{
    [Table("BalanceDetail")]
    public class BalanceDetailEntity : EntityBaseWithLastUpdate, ISqliteTableCardData
    {
        [Ignore] public override string TableName => "BalanceDetail";

        [PrimaryKey]
        public string Key { get; set; }

        [Indexed]
        public string ClassCardRef { get; set; }

        public string Value { get; set; }
    }
}
