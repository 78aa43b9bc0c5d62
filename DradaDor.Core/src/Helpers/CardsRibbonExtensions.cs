/*
 * Shows the balance ribbon on a card only when at least one non-null balance has both a remaining
 * amount and a currency.
 */
using DradaDor.Models;
using System.Linq;

namespace DradaDor.Core.Helpers
{
    public static class CardsRibbonExtensions
    {
        public static bool GetRibbonVisibility(this Card card)
        {
            if (card?.Balances != null
            && card.Balances.Count > 0
            && card.Balances.Any(b =>  b != null && b.RemainingAmount != null && b.Currency != null))    
            {
                return true;
            }
            return false;
        }
    }
}
