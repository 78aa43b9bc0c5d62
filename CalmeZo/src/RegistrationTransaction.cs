/*
 * Wraps a native registration transaction and reports its type as Registration instead of the base
 * Default.
 */
using NativeRegistrationTransaction = Ralsalio.Privomex.Sdk.Data.RegistrationTransaction;

namespace CalmeZo
{
    public class RegistrationTransaction : Transaction
    {
        public override TransactionType TransactionType => TransactionType.Registration;

        /// <summary>
        /// Reads the native IsRoamingTransaction flag on every access; the public name differs from
        /// the native one.
        /// </summary>
        public bool IsRoamingKeyring => PlatformIsRoamingTransaction;

        internal new NativeRegistrationTransaction NativeObject => (NativeRegistrationTransaction)base.NativeObject;

        internal RegistrationTransaction(NativeRegistrationTransaction transaction) : base(transaction) { }

        #region Platform
        bool PlatformIsRoamingTransaction => NativeObject.IsRoamingTransaction;
        #endregion
    }
}
