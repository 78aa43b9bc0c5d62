/*
 * Narrows a transaction list to the entries for one product reference, matched case-insensitively
 * under the invariant culture.
 */
using DradaDor.Models;
using System;
using System.Collections.Generic;

namespace DradaDor.Core.Helpers
{
    public static class TransactionExtensions
    {
        public static IReadOnlyList<Transaction> FilteredByProductReference(this IReadOnlyList<Transaction> transactionsList, string productReference)
        {
            // A null or empty reference means no filter: the input list itself is returned, even
            // when it is null.
            if (string.IsNullOrEmpty(productReference))
            {
                return transactionsList;
            }

            var filteredTransactionsByProductRef = new List<Transaction>();

            // Otherwise a new list is built: a null input gives an empty list, and null
            // transactions or null ProductRef values are skipped.
            if (transactionsList != null)
            {
                foreach (var transaction in transactionsList)
                {
                    if (transaction?.ProductRef?.Equals(productReference, StringComparison.InvariantCultureIgnoreCase) == true)
                    {
                        filteredTransactionsByProductRef.Add(transaction);
                    }
                }
            }

            return filteredTransactionsByProductRef;
        }
    }
}
