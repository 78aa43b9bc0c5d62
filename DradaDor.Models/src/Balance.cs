/*
 * The balance of one product on a card: the remaining amount overall and for the day, the daily
 * limit, currency, expiration date, brand and display settings.
 */
using System;

namespace DradaDor.Models
{
    public class Balance
    {
        public string ProductReference { get; set; }

        public string SolutionCode { get; set; }

        public string Brand { get; set; }

        public string BrandExtension { get; set; }

        public double? RemainingAmount { get; set; }

        public string Currency { get; set; }

        public DateTime BalanceExpirationDate { get; set; }

        public double? DailyRemainingAmount { get; set; }

        public double? DailyLimit { get; set; }

        public bool IsUndefined { get; set; }

        public BalanceSettings Settings { get; set; }
    }
}
