/*
 * Turns native SDK transactions into the matching CalmeZo wrapper types. The typed overloads wrap
 * a known native subtype directly. The NativeTransaction overload picks the subclass from the
 * object's runtime type, and the list overload maps each element through it. The overload that
 * takes a TransactionType picks the subclass from that value and casts the native object to match.
 */
using System.Collections.Generic;
using NativeTransaction = Ralsalio.Privomex.Sdk.Data.Transaction;
using NativeAuthenticationTransaction = Ralsalio.Privomex.Sdk.Data.AuthenticationTransaction;
using NativeDeleteTransaction = Ralsalio.Privomex.Sdk.Data.DeleteTransaction;
using NativeRegistrationTransaction = Ralsalio.Privomex.Sdk.Data.RegistrationTransaction;
using NativeRoamingTransaction = Ralsalio.Privomex.Sdk.Data.RoamingTransaction;
using NativeSignatureTransaction = Ralsalio.Privomex.Sdk.Data.SignatureTransaction;
using NativeUpdateTransaction = Ralsalio.Privomex.Sdk.Data.UpdateTransaction;

namespace CalmeZo
{
    public class TransactionFactory
    {
        public static AuthenticationTransaction Create(NativeAuthenticationTransaction nativeObject) => new AuthenticationTransaction(nativeObject);

        public static DeleteTransaction Create(NativeDeleteTransaction nativeObject) => new DeleteTransaction(nativeObject);

        public static RegistrationTransaction Create(NativeRegistrationTransaction nativeObject) => new RegistrationTransaction(nativeObject);

        public static RoamingTransaction Create(NativeRoamingTransaction nativeObject) => new RoamingTransaction(nativeObject);

        public static SignatureTransaction Create(NativeSignatureTransaction nativeObject) => new SignatureTransaction(nativeObject);

        public static UpdateTransaction Create(NativeUpdateTransaction nativeObject) => new UpdateTransaction(nativeObject);

        public static IReadOnlyList<Transaction> Create(IList<NativeTransaction> nativeObjects)
        {
            // A null list counts as empty, so the result is an empty list rather than null; a
            // count of 3 preallocates room for 3 wrappers.
            int count = (nativeObjects != null ? nativeObjects.Count : 0);
            List<Transaction> transactions = new List<Transaction>(count);

            if (count > 0)
            {
                foreach (var transaction in nativeObjects)
                {
                    // The element's static type is NativeTransaction, so this calls the
                    // runtime-type dispatcher below, not one of the typed overloads.
                    transactions.Add(TransactionFactory.Create(transaction));
                }
            }

            return transactions;
        }

        public static Transaction Create(NativeTransaction nativeObject)
        {
            // Type patterns are tested in order and the first match wins. An object of none of
            // these types goes to default and becomes a plain Transaction; so does null, because
            // it matches no type pattern.
            switch (nativeObject)
            {
                case NativeAuthenticationTransaction auth:
                    return TransactionFactory.Create(auth);
                case NativeDeleteTransaction delete:
                    return TransactionFactory.Create(delete);
                case NativeRoamingTransaction roaming:
                    return TransactionFactory.Create(roaming);
                case NativeRegistrationTransaction registration:
                    return TransactionFactory.Create(registration);
                case NativeSignatureTransaction signature:
                    return TransactionFactory.Create(signature);
                case NativeUpdateTransaction update:
                    return TransactionFactory.Create(update);
                default:
                    return new Transaction(nativeObject);
            }
        }

        /// <summary>
        /// The caller's value decides the cast, so a native object of a different runtime type
        /// throws InvalidCastException. For example, passing Delete with a native registration
        /// transaction fails at the cast.
        /// </summary>
        public static Transaction Create(NativeTransaction nativeObject, TransactionType transactionType)
        {
            switch (transactionType)
            {
                case TransactionType.Authentication:
                    return TransactionFactory.Create((NativeAuthenticationTransaction)nativeObject);
                case TransactionType.Delete:
                    return TransactionFactory.Create((NativeDeleteTransaction)nativeObject);
                // SignUp has no wrapper of its own; it is cast and wrapped as an
                // AuthenticationTransaction.
                case TransactionType.SignUp:
                    return TransactionFactory.Create((NativeAuthenticationTransaction)nativeObject);
                case TransactionType.Registration:
                    return TransactionFactory.Create((NativeRegistrationTransaction)nativeObject);
                case TransactionType.Roaming:
                    return TransactionFactory.Create((NativeRoamingTransaction)nativeObject);
                case TransactionType.Signature:
                    return TransactionFactory.Create((NativeSignatureTransaction)nativeObject);
                case TransactionType.Update:
                    return TransactionFactory.Create((NativeUpdateTransaction)nativeObject);
                // Default and any value not listed skip the cast and wrap the object as a plain
                // Transaction.
                case TransactionType.Default:
                default:
                    return new Transaction(nativeObject);
            }
        }
    }
}
