using DradaDor.Models.Enums;
using DradaDor.Models.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DradaDor.Models
{
    /// <summary>
    /// Payment card with its balances, settings and wallet tokens.
    /// </summary>
    public class Card
    {
        public string MaskedPan { get; set; }

        public string AccountReference { get; set; }

        public CardStatus Status { get; set; }

        public DateTime IssueDate { get; set; }

        public DateTime? ActivationDate { get; set; }

        public DateTime? ExpirationDate { get; set; }

        /// <summary>
        /// Holds one Balance per product. ChangeBalance narrows it down to one.
        /// </summary>
        public List<Balance> Balances { get; set; }

        public CardHolder CardHolder { get; set; }

        public Employer Employer { get; set; }

        public string CardReference { get; set; }

        public string CardClass { get; set; }

        public string ProductReference { get; set; }

        public CardTypes Type { get; set; }

        public bool HasOutletMap { get; set; }

        public List<ContactLessPayment> ContactLessPayments { get; set; }

        public CardSettings Settings { get; set; }

        public List<DigitizationDetail> DigitizationDetails { get; set; }

        public bool IsDisplayingPartners { get; set; }

        public bool IsVirtual { get; set; }

        public bool HasUndefinedProduct { get; set; }

        public CardProvider CardProvider { get; set; }

        /// <summary>
        /// Card sequence number, shown beside the masked PAN where the country identifies cards by
        /// it.
        /// </summary>
        public string Csn { get; set; }

        /// <summary>
        /// The card's template as the server sends it: its feature sections, among them the card
        /// settings section.
        /// </summary>
        public CardTemplate Template { get; set; }

        /// <summary>
        /// When the card was last read from the server.
        /// </summary>
        public DateTime? LastRefreshDate { get; set; }

        /// <summary>
        /// The balance of the product; with no product reference, the card's own (last) balance.
        /// </summary>
        public Balance GetBalance(string productReference)
            => productReference == null ? GetLastBalance() : MultiWalletHelper.GetBalance(this, productReference);

        public Balance GetLastBalance() => Balances?.LastOrDefault();

        public string GetCardHolderName() => CardHolder?.FullName;

        public string GetCardEmployerName() => Employer?.Name;

        public CardStatus GetCardStatus() => Status;

        public DateTime? GetLastRefreshDate() => LastRefreshDate;

        /// <summary>
        /// Where a balance is expected, a card stands for its last balance.
        /// </summary>
        public static implicit operator Balance(Card card) => card?.GetLastBalance();

        /// <summary>
        /// Selects one product. Does nothing when Balances is null, when the reference is blank, or
        /// when no balance has that reference.
        /// </summary>
        public void ChangeBalance(string productReference)
        {
            if (Balances == null || string.IsNullOrWhiteSpace(productReference))
                return;

            if (MultiWalletHelper.ProductReferenceExists(Balances, productReference))
            {
                // The reference is checked first, so the lookups below work on a product known to
                // exist.
                ProductReference = productReference;
                Type = MultiWalletHelper.GetCardType(this, productReference);
                var balance = MultiWalletHelper.GetBalance(this, productReference);
                // Replaces the list, so the other balances are dropped from this instance.
                Balances = new List<Balance> { balance };
            }
        }
    }
}
