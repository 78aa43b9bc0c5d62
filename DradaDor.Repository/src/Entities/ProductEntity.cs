/*
 * Maps the CardProducts table: a string Value stored under a string primary Key.
 */
using SQLite;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Entities
{
    [Table("CardProducts")]
    public class ProductEntity : EntityBaseWithLastUpdate
    {
        [Ignore] public override string TableName => "CardProducts";

        [PrimaryKey] public string Key { get; set; }

        public string Value { get; set; }
    }
}
