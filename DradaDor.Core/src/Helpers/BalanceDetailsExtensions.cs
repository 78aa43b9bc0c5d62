/*
 * Narrows a list of balance details to those whose product reference matches, ignoring case.
 */
using System;
using System.Collections.Generic;
using DradaDor.Models;

namespace DradaDor.Core.Helpers
{
    public static class BalanceDetailsExtensions
    {
        public static IReadOnlyList<BalanceDetail> FilteredByProductReference(this IReadOnlyList<BalanceDetail> balanceDetailsList, string productReference)
        {
            if (string.IsNullOrEmpty(productReference))
            {
                // With no reference given, the list is returned unchanged, even if it is null.
                return balanceDetailsList;
            }

            var filteredBalanceDetails = new List<BalanceDetail>();
            
            if (balanceDetailsList != null)
            {
                foreach (var item in balanceDetailsList)
                {
                    // Null items and null references never match. A null list yields a new empty
                    // list.
                    if (item?.ProductReference?.Equals(productReference, StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        filteredBalanceDetails.Add(item);
                    }
                }
            }

            return filteredBalanceDetails;
        }
    }
}
