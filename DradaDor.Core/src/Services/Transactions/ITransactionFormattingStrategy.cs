/*
 * Applies formatting to a sequence of transactions; Apply returns nothing.
 */
using DradaDor.Models;
using System.Collections.Generic;

namespace DradaDor.Core.Services.Transactions
{
    public interface ITransactionFormattingStrategy
    {
        void Apply(IEnumerable<Transaction> transactions);
    }
}
