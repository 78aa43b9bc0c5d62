/*
 * Leaves transactions unchanged; the factory returns it when no formatting strategy is configured.
 */
using System.Collections.Generic;
using DradaDor.Models;

namespace DradaDor.Core.Services.Transactions
{
    public class EmptyTransactionFormattingStrategy : ITransactionFormattingStrategy
    {
        public void Apply(IEnumerable<Transaction> transactions)
        {
        }
    }
}
