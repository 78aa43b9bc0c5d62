/*
 * Base wrapper for native SDK transactions. Public properties forward to Platform members that
 * read the native object on every access, and the object-valued properties build a fresh wrapper
 * each time. Subclasses re-type NativeObject and override TransactionType.
 */
using System;
using System.Collections.Generic;
using NativeTransaction = Ralsalio.Privomex.Sdk.Data.Transaction;

namespace CalmeZo
{
    public class Transaction : CalmeZoModel
    {
        public string AppInstanceId => PlatformAppInstanceId;

        public string Description => PlatformDescription;
        
        /// <summary>
        /// Subclasses that do not override this, such as DeleteTransaction and UpdateTransaction,
        /// report Default. TransactionFactory chooses a subclass from the native type or a given
        /// value, not from this property.
        /// </summary>
        public virtual TransactionType TransactionType => TransactionType.Default;

        public string Identifier => PlatformIdentifier;

        public Keyring Keyring => PlatformKeyring;

        public DateTime Expiration => PlatformExpiration;

        public SessionContext Context => PlatformContext;

        public AuthenticationFactor[] AuthenticationFactors => PlatformAuthenticationFactors;

        public AuthenticationFactor AuthenticationFactorForType(AuthenticationFactorType type)
        {
            return PlatformAuthenticationFactorForType(type);
        }

        #region Internal
        internal new NativeTransaction NativeObject => (NativeTransaction)base.NativeObject;

        internal Transaction(NativeTransaction transaction) : base(transaction) { }
        #endregion

        #region Platform
        /// <summary>
        /// Returns null when the native transaction has no application instance, instead of
        /// throwing.
        /// </summary>
        protected internal string PlatformAppInstanceId => NativeObject.ApplicationInstance?.Id;

        protected internal string PlatformDescription => NativeObject.Description;

        protected internal string PlatformIdentifier => NativeObject.Id;

        /// <summary>
        /// Creates a new Keyring wrapper on every read, so two reads give different objects over
        /// the same native keyring.
        /// </summary>
        protected internal Keyring PlatformKeyring => new Keyring(NativeObject.Keyring);

        protected internal DateTime PlatformExpiration => Utilities.ToDateTime(NativeObject.ExpirationDate);

        protected internal SessionContext PlatformContext => new SessionContext(NativeObject.SessionContext);

        /// <summary>
        /// Flattens every factor combination into one array, skipping null combinations and null
        /// factors, and keeps duplicates. Example: combinations [A,B] and [B] give [A,B,B]; no
        /// combinations give an empty array, never null.
        /// </summary>
        protected internal AuthenticationFactor[] PlatformAuthenticationFactors {
            get {
                var list = new List<AuthenticationFactor>();
                var combinations = NativeObject.ListAuthenticatorFactorCombination();
                if (combinations != null)
                {
                    foreach (var combinationObj in combinations)
                    {
                        if (combinationObj != null)
                        {
                            foreach (var authFactor in combinationObj.AuthenticationFactors)
                            {
                                if (authFactor != null)
                                {
                                   list.Add(new AuthenticationFactor(authFactor));
                                }
                            }
                        }
                    }
                }
                
                return list.ToArray();
            }
        }

        protected internal AuthenticationFactor PlatformAuthenticationFactorForType(AuthenticationFactorType type)
        {
            // The type is converted with ToNative, and whatever the native lookup returns is
            // wrapped without a null check.
            return new AuthenticationFactor(NativeObject.GetAuthenticatorFactor(type.ToNative()));
        }
        #endregion
    }
}
