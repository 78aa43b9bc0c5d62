/*
 * Maps the WalletCard table of cards tied to a user, with an auto-incremented Id, digitization and
 * status fields, a payment-default flag and the contactless type; MigrationToV1 to MigrationToV4
 * change this table's shape or its data.
 */
using System;
using SQLite;
using DradaDor.Repository.Base;

namespace DradaDor.Repository.Entities
{
    [Table("WalletCard")]
    public class WalletCardEntity : EntityBase
    {
        [Ignore] public override string TableName => "WalletCard";
        
        [PrimaryKey]
        [AutoIncrement]
        public long? Id { get; set; }

        /// <summary>
        /// CardReference and ContactLessType both carry the UniqueWalletKey index, in line with the
        /// UNIQUE (CardReference, ContactLessType) constraint that MigrationToV2 builds.
        /// </summary>
        [Indexed(Name = "UniqueWalletKey", Order = 1, Unique = true)]
        public string CardReference { get; set; }

        /// <summary>
        /// MigrationToV4 stores this as the encrypted form of the lowercased user.
        /// </summary>
        [NotNull] public string User { get; set; }

        public string DigitalCardId { get; set; }
        
        public string TokenizedCardId { get; set; }

        public int DigitizationCardStatus { get; set; }

        public bool IsPaymentDefaultCard { get; set; }

        public short CardStatus { get; set; }

        [Indexed(Name = "UniqueWalletKey", Order = 1, Unique = true)]
        public int ContactLessType { get; set; }
        
        /// <summary>
        /// MigrationToV3 adds this column as an INTEGER holding DateTime ticks.
        /// </summary>
        public DateTime DigitizationOn { get; set; }

    }
}
