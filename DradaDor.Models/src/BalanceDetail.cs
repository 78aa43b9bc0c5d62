/*
 * One loaded amount of a product's balance: the amount loaded, the amount remaining, its currency,
 * and its creation, start and expiration dates.
 */
using System;

namespace DradaDor.Models
{
    public class BalanceDetail
    {
        public decimal LoadedAmount { get; set; }

        public decimal RemainingAmount { get; set; }

        public string Currency { get; set; }

        public DateTime CreationDate { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? ExpirationDate { get; set; }

        public string ProductReference { get; set; }
    }
}
