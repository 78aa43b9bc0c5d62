using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Transaction configuration
    /// </summary>
    public class Transactions
    {
        /// <summary>
        /// Gets or sets the transactions status type
        /// </summary>
        public TransactionsStatusType StatusType { get; set; }
    }
}
