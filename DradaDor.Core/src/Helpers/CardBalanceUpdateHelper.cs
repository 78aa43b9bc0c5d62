using System;

namespace DradaDor.Core.Helpers
{
    public static class CardBalanceUpdateHelper
    {
        /// <summary>
        /// The "updated today / yesterday / on" text of a card balance; empty when the card was
        /// never refreshed.
        /// </summary>
        public static string GetTimeAgoDisplayText(DateTime? lastRefreshDate)
        {
            return lastRefreshDate.ToFormatedString();
        }
    }
}
