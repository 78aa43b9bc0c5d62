/*
 * Marks every credit transaction with a fixed outlet name. Each non-null transaction whose
 * Movement is Credit gets the name held in _topupTitle, replacing any name it had, and a new
 * TransactionOutlet is created first when none exists. The list is changed in place, and other
 * movements are left untouched.
 */
using System.Collections.Generic;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Transactions
{
    public class AufladungTransactionFormattingStrategy : ITransactionFormattingStrategy
    {
        private readonly string _topupTitle;

        public AufladungTransactionFormattingStrategy()
        {
            _topupTitle = "Aufladung";
        }

        public void Apply(IEnumerable<Transaction> transactions)
        {
            if (transactions == null)
            {
                return;
            }

            foreach (var transaction in transactions)
            {
                if (transaction != null && transaction.Movement == MovementType.Credit)
                {
                    if (transaction.Outlet == null)
                    {
                        transaction.Outlet = new TransactionOutlet();
                    }

                    transaction.Outlet.Name = _topupTitle;
                }
            }
        }
    }
}
