/*
 * Extends the entity base with an indexed text timestamp, a computed UTC reading of it that is not
 * stored, and an indexed validity flag.
 */
using System;
using System.Globalization;
using SQLite;

namespace DradaDor.Repository.Base
{
    public abstract class EntityBaseWithLastUpdate : EntityBase
    {
        [Indexed]
        public string LastUpdate { get; set; }

        [Ignore]
        public DateTime? LastUpdateDateTime
        {
            get
            {
                // Text without an offset is read as UTC; null, empty or unparsable text yields
                // null rather than throwing.
                if (DateTime.TryParse(LastUpdate, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out DateTime date))
                    return date.ToUniversalTime();
                return null;
            }
        }

        [Indexed]
        public bool IsValid { get; set; }
    }
}
