/*
 * Wraps a CalmeZo Transaction as an AuthenticationTransactionBase, mapping its transaction type
 * onto the app's own enum and lazily decoding its description into a TransactionInfo. The
 * description comes from a string given to the constructor or, failing that, from the wrapped
 * transaction's Description. It is decoded from Base64 into UTF-8 JSON, then passed through two
 * adapters in turn: a string-to-DTO adapter that uses the injected serializer, and a
 * DTO-to-TransactionInfo adapter. Expiry and the identifier come straight from the wrapped
 * transaction, and a null transaction counts as expired.
 */
using System;
using System.Text;
using CalmeZo;
using DradaDor.Api.V2.Dtos;
using DradaDor.Base.Services.Serialization;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using Transaction = CalmeZo.Transaction;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Idemia
{
    public class IdemiaAuthenticationTransaction : AuthenticationTransactionBase
    {
        private readonly IJsonSerializer _jsonSerializer;
        /// <summary>
        /// Set only by the first constructor; when it has a value, it overrides any type derived
        /// from Transaction.
        /// </summary>
        private readonly AuthenticationTransactionType? _transactionType;
        /// <summary>
        /// Set only by the second constructor; when non-null, it is used instead of
        /// Transaction.Description as the source for TransactionInfo.
        /// </summary>
        private readonly string _transactionDescription;
        private TransactionInfo _transactionInfo;

        public Transaction Transaction { get; }

        public override TransactionInfo TransactionInfo
        {
            get
            {
                // The decoded value is cached on first read, but a null result is not cached, so a
                // failed decode is attempted again on every read.
                if (_transactionInfo == null)
                {
                    _transactionInfo = GetTransactionInfo();
                }
                return _transactionInfo;
            }
            protected set => _transactionInfo = value;
        }

        public override AuthenticationTransactionType TransactionType
        {
            get
            {
                // An explicit type from the constructor wins without looking at Transaction at
                // all, so the null check below is skipped in that case.
                if (_transactionType.HasValue)
                {
                    return _transactionType.Value;
                }

                AuthenticationTransactionType transactionType;
                if (Transaction == null)
                {
                    throw new ArgumentNullException(nameof(Transaction));
                }

                switch (Transaction.TransactionType)
                {
                    case CalmeZo.TransactionType.Registration:
                        // Registration transactions are split further by their runtime class, so a
                        // roaming keyring registration reports Roaming rather than Registration.
                        transactionType = CheckIfRoamingTransaction(Transaction);
                        break;
                    case CalmeZo.TransactionType.AuthenticationTransaction:
                        transactionType = AuthenticationTransactionType.Authentication;
                        break;
                    case CalmeZo.TransactionType.SignatureTransaction:
                        transactionType = AuthenticationTransactionType.Signature;
                        break;
                    case CalmeZo.TransactionType.UpdateTransaction:
                        transactionType = AuthenticationTransactionType.Update;
                        break;
                    case CalmeZo.TransactionType.DeleteTransaction:
                        transactionType = AuthenticationTransactionType.Delete;
                        break;
                    case CalmeZo.TransactionType.RoamingTransaction:
                        transactionType = AuthenticationTransactionType.Roaming;
                        break;
                    case CalmeZo.TransactionType.OfflineAuthentication:
                        transactionType = AuthenticationTransactionType.OfflineAuthentication;
                        break;
                    case CalmeZo.TransactionType.DefaultTransaction:
                        transactionType = AuthenticationTransactionType.Default;
                        break;
                    // Any CalmeZo type without a mapping above throws instead of falling back to
                    // Default.
                    default: throw new ArgumentOutOfRangeException(nameof(Transaction));
                }

                return transactionType;
            }
        }

        public IdemiaAuthenticationTransaction(Transaction transaction, IJsonSerializer jsonSerializer, AuthenticationTransactionType? transactionType = default)
        {
            Transaction = transaction;
            _jsonSerializer = jsonSerializer;
            _transactionType = transactionType;
        }

        public IdemiaAuthenticationTransaction(Transaction transaction, IJsonSerializer jsonSerializer, string transactionDescription)
        {
            Transaction = transaction;
            _jsonSerializer = jsonSerializer;
            _transactionDescription = transactionDescription;
        }

        private TransactionInfo GetTransactionInfo()
        {
            // The constructor-supplied description takes precedence, and the wrapped transaction
            // is consulted only when that is null.
            string localTransactionDescription = _transactionDescription ?? Transaction?.Description;

            if (string.IsNullOrWhiteSpace(localTransactionDescription))
            {
                return null;
            }

            byte[] data;
            try
            {
                //convert from Base64 string
                data = Convert.FromBase64String(localTransactionDescription);
            }
            catch
            {
                // A description that is not valid Base64 yields no TransactionInfo instead of an
                // exception.
                return null;
            }

            //convert back to JSON format in a text string
            string transInfoString = Encoding.UTF8.GetString(data);

            //Adapt to Dto
            IdemiaTransactionInfoDto adaptedTransactionInfoDto = new IdemiaTransactionInfoStringAdapter(_jsonSerializer).Adapt(transInfoString);
            // When the JSON cannot be adapted, the result is null rather than a partly filled
            // TransactionInfo.
            if (adaptedTransactionInfoDto == null)
            {
                return null;
            }

            // Adapt dto
            return new IdemiaTransactionInfoAdapter().Adapt(adaptedTransactionInfoDto);
        }

        public override string IdentifierId => Transaction?.Identifier;

        public override bool IsExpired()
        {
            if (Transaction == null)
            {
                return true;
            }
            // The transaction is expired only once the current UTC time is strictly past
            // Expiration; an equal instant still counts as valid.
            return Transaction.Expiration < DateTime.UtcNow;
        }

        /// <summary>
        /// The checks run in order: a RoamingTransaction is Roaming; a RegistrationTransaction is
        /// Roaming when IsRoamingKeyring is true and Registration otherwise; any other class falls
        /// back to Default.
        /// </summary>
        private AuthenticationTransactionType CheckIfRoamingTransaction(Transaction transaction)
        {
            if (transaction is RoamingTransaction)
            {
                return AuthenticationTransactionType.Roaming;
            }

            if (transaction is RegistrationTransaction registrationTransaction)
            {
                if (registrationTransaction.IsRoamingKeyring)
                {
                    return AuthenticationTransactionType.Roaming;
                }
                return AuthenticationTransactionType.Registration;
            }

            return AuthenticationTransactionType.Default;
        }
    }
}
