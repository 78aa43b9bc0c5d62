using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;

namespace DradaDor.Core.Services.StrongCustomerAuthentication
{
    /// <summary>
    /// Base for an authentication transaction held by the app; subclasses decide the type, expiry
    /// and decoded payment details.
    /// </summary>
    public abstract class AuthenticationTransactionBase
    {
        /// <summary>
        /// Given the kind of transaction this is referring to, and provided by the authentication service.
        /// </summary>
        public abstract AuthenticationTransactionType TransactionType { get; }

        public abstract bool IsExpired();

        public virtual TransactionInfo TransactionInfo { get; protected set; }

        public virtual string IdentifierId { get; }

        /// <summary>
        /// Settable only by this assembly or subclasses, so callers can read the flag but not clear
        /// it.
        /// </summary>
        public bool HasBiometricsBeenInvalidated { get; protected internal set; }
    }
}
