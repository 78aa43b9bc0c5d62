/*
 * Maps a key-value table with one nullable column for each of string, int, DateTime, double and
 * bool values under a string Key; unlike most entities here, it derives from EntityBase, not
 * EntityBaseWithLastUpdate.
 */
using System;
using SQLite;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Entities
{
    [Table("KeyValuePair")]
    public class KeyValuePairEntity : EntityBase
    {
        [Ignore] public override string TableName => "KeyValuePair";

        [PrimaryKey] public string Key { get; set; }

        public string StringValue { get; set; }
        
        public int? IntValue { get; set; }
        
        public DateTime? DateTimeValue { get; set; }
        
        public double? DoubleValue { get; set; }

        public bool? BoolValue { get; set; }
    }
}
