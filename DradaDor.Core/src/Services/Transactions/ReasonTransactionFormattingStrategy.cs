/*
 * Fills in missing outlet names from the transaction's Reason. For each non-null transaction, an
 * absent outlet is created, and a null, empty or whitespace name is replaced by Reason, while a
 * name with text is kept. Changes are made in place.
 */
using System.Collections.Generic;
using DradaDor.Models;

namespace DradaDor.Core.Services.Transactions
{
    public class ReasonTransactionFormattingStrategy : ITransactionFormattingStrategy
    {
        public void Apply(IEnumerable<Transaction> transactions)
        {
            if (transactions == null)
            {
                return;
            }

            foreach (var transaction in transactions)
            {
                if (transaction != null)
                {
                    if (transaction.Outlet == null)
                    {
                        transaction.Outlet = new TransactionOutlet();
                    }

                    if (string.IsNullOrWhiteSpace(transaction.Outlet.Name))
                    {
                        transaction.Outlet.Name = transaction.Reason;
                    }
                }
            }
        }
    }
}
