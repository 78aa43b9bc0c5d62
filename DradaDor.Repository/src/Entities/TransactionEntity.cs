/*
 * Maps the CardTransaction table: rows with a string primary Key, a card reference indexed for
 * lookups, a transaction Date and a string Value.
 */
using System;
using SQLite;
using DradaDor.Repository.Base;
using DradaDor.Repository.Core.CardData;

namespace DradaDor.Repository.Entities
{
    [Table("CardTransaction")]
    public class TransactionEntity : EntityBaseWithLastUpdate, ISqliteTableCardData
    {
        [Ignore] public override string TableName => "CardTransaction";

        [PrimaryKey]
        public string Key { get; set; }

        [Indexed]
        public string ClassCardRef { get; set; }
        
        /// <summary>
        /// Not nullable, so a Date left unset holds DateTime.MinValue when it is written.
        /// </summary>
        public DateTime Date { get; set; }

        public string Value { get; set; }
    }
}
