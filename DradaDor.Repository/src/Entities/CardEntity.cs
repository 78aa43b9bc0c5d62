/*
 * Maps the Card table for sqlite-net: one string Value per Id primary key; the ignored TableName
 * gets no column.
 */
using SQLite;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Entities
{
    [Table("Card")]
    public class CardEntity : EntityBaseWithLastUpdate
    {
        [Ignore] public override string TableName => "Card";

        [PrimaryKey] public string Id { get; set; }

        public string Value { get; set; }
    }
}
