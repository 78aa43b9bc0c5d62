using System;
using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    /// <summary>
    /// One card operation. Amount is in major units of Currency.
    /// </summary>
    public class Transaction
    {
        public string OperationRef { get; set; }

        public string ProductRef { get; set; }

        public string SolutionCode { get; set; }

        public TransactionType Type { get; set; }

        public MovementType Movement { get; set; }

        public decimal Amount { get; set; }

        public DateTime Date { get; set; }

        public string Currency { get; set; }

        public TransactionStatus Status { get; set; }

        public TransactionOutlet Outlet { get; set; }

        public string Reason { get; set; }

        public DeclinedReasonType DeclinedReason { get; set; }

        public TransactionFinalizedStatus FinalizedStatus { get; set; }
    }
}
