using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.Content;

using Ralsalio.Privomex.Api.Error.Exceptions;
using Ralsalio.Privomex.Android.Sdk.Service;
using Ralsalio.Privomex.Android.Sdk.Service.Async;
using Ralsalio.Privomex.Android.Sdk.Network.Responses;
using Ralsalio.Privomex.Sdk.Model;
using Ralsalio.Privomex.Sdk.Data;

using Java.Lang;
using Java.Security;

using KeyringNative = Ralsalio.Privomex.Sdk.Model.Keyring;

namespace CalmeZo
{
    /// <summary>
    /// <seealso cref="PrivomexTerminal"/> contains static methods that are used to manage authentication
    /// factor registration transactions with the CalmeZo service.
    /// </summary>
    public static class PrivomexTerminal
    {
        /// <summary>
        /// Stays null until Init runs. Every async method below dereferences it, so calling any of
        /// them before Init throws a NullReferenceException.
        /// </summary>
        public static PrivomexTerminalService PrivomexTerminalInstance { get; private set; }

        public static void Init(Context context)
        {
            // Replaces any earlier instance, so calling Init again rebinds all later calls to the
            // service obtained from the new context.
            PrivomexTerminalInstance = PrivomexTerminalService.GetInstance(context);
        }

        /// <summary>
        /// Validates CalmeZo artifacts obtained from a CalmeZo QR code. This method will process CalmeZo
        /// registration, authentication, and keyring-delete initiation information.
        /// </summary>
        /// <param name="qRCodeData">Object containing information obtained from one or more CalmeZo
        /// QR codes.</param>
        /// <exception cref="CalmeZoException">might be a <see cref="KeyringAlreadyOnDeviceException"/>,
        /// <see cref="ActivationCodeAlreadyUsedException"/>, <see cref="DeviceAlreadyRegisteredException"/>,
        /// <see cref="CalmeZoExpiredException"/>, <see cref="InvalidActivationCodeFormatException"/>,
        /// <see cref="InvalidActivationCodeLengthException"/>, <see cref="CalmeZoInvalidMethodException"/>,
        /// <see cref="CalmeZoBadSslException"/>, <see cref="CalmeZoInternetException"/>,
        /// <see cref="KeyringNotFoundException"/>.</exception>
        public static Task<RegistrationTransaction> ValidateActivationCodeAsync(QRCodeData qRCodeData)
        {
            return PlatformValidateAsync(qRCodeData);
        }

        /// <summary>
        /// Authenticates the person who wishes to change their pin.
        /// </summary>
        /// <returns>No return values but throws specific exceptions.</returns>
        /// <param name="transaction">A valid <see cref="Transaction"/> for the person's authorized account.</param>
        /// <param name="pin">The users entered PIN without any modifications applied.</param>
        /// <param name="authenticationFactorType">Identification of the type of authentication <see cref="AuthenticationFactorType"/>
        /// that is associated with this transaction.</param>
        /// <param name="signature">Only passed in during a Push registration, otherwise null.</param>
        /// <param name="authenticationMode"><see cref="AuthenticationMode"/></param>
        /// <exception cref="CalmeZoException">might be a <see cref="CalmeZoTransactionCancelledException"/>,
        /// <see cref="CalmeZoTransactionExpiredException"/>, <see cref="CalmeZoTransactionFailedException"/>,
        /// <see cref="CalmeZoTransactionTimeoutException"/>, <see cref="CalmeZoValidationPinTooLongException"/>,
        /// <see cref="CalmeZoValidationPinTooShortException"/>, <see cref="CalmeZoInvalidMethodException"/>,
        /// <see cref="CalmeZoBadSslException"/>, <see cref="CalmeZoInternetException"/>,
        /// <see cref="KeyringNotFoundException"/>.</exception>
        public static Task ValidatePukAuthenticationFactorAsync(Transaction transaction, string pin, AuthenticationFactorType authenticationFactorType, AuthenticationMode authenticationMode, object signature = null, IDictionary<string, string> options = null)
        {
            return PlatformValidatePukAuthenticationFactorAsync(transaction, pin, authenticationFactorType, authenticationMode, signature, options);
        }

        /// <summary>
        /// Completes the authentication (PUK validation) process using the path appropriate to the SDK's current mode.
        /// </summary>
        /// <returns>No return values but throws specific exceptions.</returns>
        /// <param name="transaction">A valid transaction for the person's authorized account.</param>
        /// <param name="pin">The users entered PIN without any modifications applied.</param>
        /// <param name="authenticationFactorType">Identification of the type of authentication <see cref="AuthenticationFactorType"/>
        /// that is associated with this transaction.</param>
        /// <param name="signature">Only passed in during a Push registration, otherwise null.</param>
        /// <param name="authenticationMode"><see cref="AuthenticationMode"/></param>
        /// <param name="options"><see cref="IDictionary{TKey, TValue}"/></param>
        /// <exception cref="CalmeZoException">might be a <see cref="CalmeZoTransactionCancelledException"/>,
        /// <see cref="CalmeZoTransactionExpiredException"/>, <see cref="CalmeZoTransactionFailedException"/>,
        /// <see cref="CalmeZoTransactionTimeoutException"/>, <see cref="CalmeZoValidationPinTooLongException"/>,
        /// <see cref="CalmeZoValidationPinTooShortException"/>, <see cref="CalmeZoInvalidMethodException"/>,
        /// <see cref="CalmeZoBadSslException"/>, <see cref="CalmeZoInternetException"/>,
        /// <see cref="KeyringNotFoundException"/>.</exception>
        public static Task ValidateAuthenticationFactorAsync(Transaction transaction, string pin, AuthenticationFactorType authenticationFactorType, AuthenticationMode authenticationMode, object signature = null, IDictionary<string, string> options = null)
        {
            return PlatformValidateAuthenticationFactorAsync(transaction, pin, authenticationFactorType, authenticationMode, signature, options);
        }

        /// <summary>
        /// The same, in the word the SCA facade gives the PIN with: the challenge response (none
        /// for a biometric factor).
        /// </summary>
        [System.Runtime.CompilerServices.OverloadResolutionPriority(-1)]
        public static Task ValidateAuthenticationFactorAsync(Transaction transaction, string challengeResponse, AuthenticationFactorType authenticationFactorType, AuthenticationMode authenticationMode, object signature)
            => ValidateAuthenticationFactorAsync(transaction, pin: challengeResponse, authenticationFactorType, authenticationMode, signature, null);

        /// <summary>
        /// Completes the activation process using the path appropriate to the SDK's current mode.
        /// </summary>
        /// <returns>Returns a <see cref="EnrolmentData"/> instance containing personal authorization data.</returns>
        /// <param name="transaction">A valid <see cref="RegistrationTransaction"/> for the person's authorized account.</param>
        /// <exception cref="CalmeZoException">might be a <see cref="CalmeZoTransactionCancelledException"/>,
        /// <see cref="CalmeZoTransactionExpiredException"/>, <see cref="CalmeZoTransactionFailedException"/>,
        /// <see cref="CalmeZoTransactionTimeoutException"/>, <see cref="CalmeZoValidationPinTooLongException"/>,
        /// <see cref="CalmeZoValidationPinTooShortException"/>, <see cref="CalmeZoInvalidMethodException"/>,
        /// <see cref="CalmeZoBadSslException"/>, <see cref="CalmeZoInternetException"/>,
        /// <see cref="KeyringNotFoundException"/>.</exception>
        public static Task<EnrolmentData> ActivateAsync(RegistrationTransaction transaction)
        {
            return PlatformActivateAsync(transaction);
        }

        /// <summary>
        /// Registers a new method of authentication, a new device.
        /// 
        /// The order of operations when registering a new device would be:
        /// 1. Create a registration transaction at /api/v1.0/cardholders/transaction/registration
        /// 2. Scan the associated QR code with CalmeZoTerminal.validateActivationCodeAsync
        /// 3. Register the new authenticator factor with CalmeZoTerminal.registerAuthenticationFactorAsync 
        /// 
        /// The same order would apply when adding the same authenticator type or not.
        /// </summary>
        /// <param name="transaction">A valid transaction for the person's authorized account.</param>
        /// <param name="pin">The users entered PIN without any modifications applied.</param>
        /// <param name="authenticationFactorType"><see cref="AuthenticationFactorType"/> identifier for intended registration algorithm</param>
        public static Task<EnrolmentData> RegisterAuthenticationFactorAsync(Transaction transaction, string pin, AuthenticationFactorType authenticationFactorType, IDictionary<string, string> extraOptions = null)
        {
            return PlatformRegisterAuthenticationFactorAsync(transaction, pin, authenticationFactorType, extraOptions);
        }

        /// <summary>
        /// Cancels a pending transaction.
        /// </summary>
        public static Task CancelTransactionAsync(Transaction transaction)
        {
            return PlatformCancelTransactionAsync(transaction);
        }

        /// <summary>
        /// Obtains a keyring deletion transaction.
        /// </summary>
        /// <param name="keyringId">Target keyring id.</param>
        /// <param name="remoteServerUrl">Target remote server url.</param>
        /// <returns>Delete transaction.</returns>
        public static Task<DeleteTransaction> RetrieveDeleteTransactionAsync(string keyringId, Uri remoteServerUrl)
        {
            return PlatformRetrieveDeleteTransactionAsync(keyringId, remoteServerUrl);
        }

        /// <summary>
        /// Obtains a pending keyring update transaction.
        /// </summary>
        /// <param name="keyringId">Target keyring id.</param>
        /// <param name="remoteServerUrl">Target remote server url.</param>
        /// <returns>Update transaction.</returns>
        public static Task<UpdateTransaction> RetrieveUpdateTransactionAsync(string keyringId, Uri remoteServerUrl)
        {
            return PlatformRetrieveUpdateTransactionAsync(keyringId, remoteServerUrl);
        }

        /// <summary>
        /// Obtains an existing transaction.
        /// </summary>
        /// <param name="transactionId">The transaction ID.</param>
        /// <param name="transactionType">The transaction type.</param>
        /// <param name="remoteServerUrl">The remote server URL.</param>
        /// <returns>A transaction.</returns>
        /// <exception cref="CalmeZoTransactionCancelledException">When the action is cancelled.</exception>
        /// <exception cref="CalmeZoException">When any message of the global error handler is present - such as app instance, network or SSL issues.</exception>
        public static Task<Transaction> RetrieveExistingTransactionAsync(string transactionId, TransactionType transactionType, Uri remoteServerUrl)
        {
            return PlatformRetrieveExistingTransactionAsync(transactionId, transactionType, remoteServerUrl);
        }

        /// <summary>
        /// Obtains all of the pending transactions for a given keyring ID.
        /// </summary>
        public static Task<IReadOnlyList<Transaction>> RetrievePendingTransactionsAsync(string keyringId, Uri remoteServerUrl)
        {
            return PlatformRetrievePendingTransactionsAsync(keyringId, remoteServerUrl);
        }

        /// <summary>
        /// Try to delete the keyring.
        /// </summary>
        public static Task DeleteKeyringAsync(DeleteTransaction transaction, bool detachAccount)
        {
            return PlatformDeleteKeyringAsync(transaction, detachAccount);
        }

        /// <summary>
        /// Checks the application instance for errors.
        /// </summary>
        /// <returns><see langword="null"/> if there was no error retrieving the app instance.</returns>
        /// <param name="serverUrl">The URL of the remote server to determine which keyring to retrieve.</param>
        /// <exception cref="ArgumentNullException">When <paramref name="serverUrl"/> is <see langword="null"/>.</exception>
        public static CalmeZoException CheckAppInstance(Uri serverUrl)
        {
            return PlatformCheckAppInstance(serverUrl);
        }

        /// <summary>
        /// Update an authenticator factor status.  For example, this command can be used to lock or unlock a given authenticator factor.
        /// </summary>
        /// <param name="newStatus">The new status of the authenticator factor.</param>
        public static Task<string> UpdateAuthenticatorFactorStatusAsync(Transaction transaction, AuthenticationFactorType authenticationFactorType, StatusType newStatus, IDictionary<string, string> extraOptions = null)
        {
            return PlatformUpdateAuthenticatorFactorStatusAsync(transaction, authenticationFactorType, newStatus, extraOptions);
        }

        /// <summary>
        /// Retrieve all available keyrings as an array of <see cref="Keyring"/>.
        /// </summary>
        /// <returns>An asynchronous task containing keyrings.</returns>
        public static Task<IEnumerable<Keyring>> RetrieveKeyringsAsync(Uri serverUrl)
        {
            return PlatformRetrieveKeyringsAsync(serverUrl);
        }

        #region Private methods

        /// <summary>
        /// Every Platform method follows the same pattern. The vendor callback completes a
        /// TaskCompletionSource, and a continuation then disposes the callback once the task
        /// finishes.
        /// </summary>
        private static Task<RegistrationTransaction> PlatformValidateAsync(QRCodeData qRCodeData)
        {
            var tcs = new TaskCompletionSource<RegistrationTransaction>();
            var callback = new PrivomexUiActions<Ralsalio.Privomex.Sdk.Data.RegistrationTransaction>(
                onException: ex =>
                {
                    // TrySet rather than Set is used, so a second callback from the native side is
                    // ignored instead of throwing InvalidOperationException.
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: transaction =>
                {
                    tcs.TrySetResult(TransactionFactory.Create(transaction));
                }
            );
            PrivomexTerminalInstance.ValidateActivationCode(qRCodeData.NativeObject, callback);

            // The continuation runs whether the task faulted or succeeded, so the callback is
            // released on both paths. The outcome is passed on through DisposeAndContinue.
            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task PlatformValidatePukAuthenticationFactorAsync(Transaction transaction, string pin, AuthenticationFactorType authenticationFactorType, AuthenticationMode authenticationMode, object signature, IDictionary<string, string> options)
        {
            // PUK validation has no separate native path; it forwards unchanged to the general
            // validation call.
            return PlatformValidateAuthenticationFactorAsync(transaction, pin, authenticationFactorType, authenticationMode, signature, options);
        }

        private static Task PlatformValidateAuthenticationFactorAsync(Transaction transaction, string pin, AuthenticationFactorType authenticationFactorType, AuthenticationMode authenticationMode, object signature, IDictionary<string, string> options)
        {
            Signature signatureInstance;
            // Only a Java.Security.Signature or null is accepted. Any other object is rejected
            // before a native call is made, so no callback is created for it.
            if (signature != null)
            {
                if (signature is Signature sig)
                    signatureInstance = sig;
                else
                    throw new ArgumentException("signature should be an instance of Java.Security.Signature");
            }
            else
            {
                signatureInstance = null;
            }

            // The native result value is discarded. Completion alone signals success, and true is
            // stored only to finish the task.
            var tcs = new TaskCompletionSource<Java.Lang.Object>();
            var callback = new PrivomexUiActions<Java.Lang.Object>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: p =>
                {
                    tcs.TrySetResult(true);
                }
            );
            // The PIN is sent as UTF-8 bytes and the options as an Android Bundle. The argument
            // order must match the native ValidateAuthenticationFactor signature.
            PrivomexTerminalInstance.ValidateAuthenticationFactor(
                transaction.NativeObject,
                Utilities.ToUtf8Bytes(pin),
                Utilities.ToNative(authenticationFactorType),
                Utilities.ToNative(authenticationMode),
                signatureInstance,
                Utilities.ToBundle(options),
                callback
            );

            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task<EnrolmentData> PlatformActivateAsync(RegistrationTransaction transaction)
        {
            var tcs = new TaskCompletionSource<EnrolmentData>();
            var callback = new PrivomexUiActions<IEnrolmentData>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: enrolmentData =>
                {
                    tcs.TrySetResult(new EnrolmentData(enrolmentData));
                }
            );
            PrivomexTerminalInstance.Activate(transaction.NativeObject, callback);

            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task<EnrolmentData> PlatformRegisterAuthenticationFactorAsync(Transaction transaction, string pin, AuthenticationFactorType authenticationFactorType, IDictionary<string, string> extraOptions)
        {
            var tcs = new TaskCompletionSource<EnrolmentData>();
            var callback = new PrivomexUiActions<IEnrolmentData>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: enrolmentData =>
                {
                    tcs.TrySetResult(new EnrolmentData(enrolmentData));
                }
            );
            // Unlike validation, registration passes no authentication mode or signature, only the
            // PIN bytes, the factor type and the extra options.
            PrivomexTerminalInstance.RegisterAuthenticatorFactor(
                transaction.NativeObject,
                Utilities.ToUtf8Bytes(pin),
                Utilities.ToNative(authenticationFactorType),
                Utilities.ToBundle(extraOptions),
                callback
            );

            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task PlatformCancelTransactionAsync(Transaction transaction)
        {
            var tcs = new TaskCompletionSource<bool>();
            var callback = new PrivomexUiActions<Java.Lang.Object>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: p =>
                {
                    tcs.TrySetResult(true);
                }
            );
            PrivomexTerminalInstance.CancelTransaction(transaction.NativeObject, callback);

            // The cast to the non-generic Task picks the overload that returns nothing, so the
            // resulting task carries no bool result.
            return tcs.Task.ContinueWith(task =>
            {
                ((System.Threading.Tasks.Task)task).DisposeAndContinue(callback);
            });
        }

        private static Task<DeleteTransaction> PlatformRetrieveDeleteTransactionAsync(string keyringId, Uri remoteServerUrl)
        {
            var tcs = new TaskCompletionSource<DeleteTransaction>();
            var callback = new PrivomexUiActions<Ralsalio.Privomex.Sdk.Data.DeleteTransaction>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: transaction =>
                {
                    tcs.TrySetResult(TransactionFactory.Create(transaction));
                }
            );
            // Only the absolute URI string reaches the native service. A null remoteServerUrl
            // throws here, before any request is sent, and the returned task is then never
            // completed.
            PrivomexTerminalInstance.RetrieveDeleteTransaction(keyringId, remoteServerUrl.AbsoluteUri, callback);

            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task<UpdateTransaction> PlatformRetrieveUpdateTransactionAsync(string keyringId, Uri remoteServerUrl)
        {
            var tcs = new TaskCompletionSource<UpdateTransaction>();
            var callback = new PrivomexUiActions<Ralsalio.Privomex.Sdk.Data.UpdateTransaction>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: transaction =>
                {
                    tcs.TrySetResult(TransactionFactory.Create(transaction));
                }
            );
            PrivomexTerminalInstance.RetrieveUpdateTransaction(keyringId, remoteServerUrl.AbsoluteUri, callback);

            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task<Transaction> PlatformRetrieveExistingTransactionAsync(string transactionId, TransactionType transactionType, Uri remoteServerUrl)
        {
            var tcs = new TaskCompletionSource<Transaction>();
            var callback = new PrivomexUiActions<Ralsalio.Privomex.Sdk.Data.Transaction>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: transaction =>
                {
                    // The requested transactionType is passed to the factory alongside the native
                    // object, so the caller's type decides which wrapper is built.
                    tcs.TrySetResult(TransactionFactory.Create(transaction, transactionType));
                }
            );
            PrivomexTerminalInstance.RetrieveExistingTransaction(transactionId, Utilities.ToNative(transactionType), remoteServerUrl.AbsoluteUri, callback);

            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task<IReadOnlyList<Transaction>> PlatformRetrievePendingTransactionsAsync(string keyringId, Uri remoteServerUrl)
        {
            var tcs = new TaskCompletionSource<IReadOnlyList<Transaction>>();
            var callback = new PrivomexUiListActions<Ralsalio.Privomex.Sdk.Data.Transaction>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: transactions =>
                {
                    // The whole native list is converted in one call and handed back as a
                    // read-only list.
                    tcs.TrySetResult(TransactionFactory.Create(transactions));
                }
            );
            PrivomexTerminalInstance.RetrievePendingTransactions(keyringId, remoteServerUrl.AbsoluteUri, callback);

            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        private static Task PlatformDeleteKeyringAsync(DeleteTransaction transaction, bool detachAccount)
        {
            var tcs = new TaskCompletionSource<bool>();
            var callback = new PrivomexUiActions<Java.Lang.String>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: s =>
                {
                    tcs.TrySetResult(true);
                }
            );
            PrivomexTerminalInstance.DeleteKeyring(transaction.NativeObject, detachAccount, callback);

            // As with cancel, the string returned by the native delete is dropped, and the task
            // only signals completion or failure.
            return tcs.Task.ContinueWith(task =>
            {
                ((System.Threading.Tasks.Task)task).DisposeAndContinue(callback);
            });
        }

        private static CalmeZoException PlatformCheckAppInstance(Uri serverUrl)
        {
            // A null Uri and one with an empty AbsoluteUri are treated the same way. Both raise
            // ArgumentNullException, named after AbsoluteUri rather than the parameter.
            if (string.IsNullOrEmpty(serverUrl?.AbsoluteUri))
            {
                throw new ArgumentNullException(nameof(serverUrl.AbsoluteUri));
            }

            // This is the only synchronous call. The native side returns an exception object
            // instead of throwing one, and null means the app instance is fine.
            var privomexEx = PrivomexTerminalInstance.CheckAppInstance(serverUrl.AbsoluteUri);

            if (privomexEx is null)
            {
                return null;
            }

            return new CalmeZoException(privomexEx);
        }

        private static Task<string> PlatformUpdateAuthenticatorFactorStatusAsync(Transaction transaction, AuthenticationFactorType authenticationFactorType, StatusType newStatus, IDictionary<string, string> extraOptions)
        {
            var tcs = new TaskCompletionSource<string>();
            var callback = new PrivomexUiActions<Java.Lang.String>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: s =>
                {
                    // A null native string yields a null result rather than an exception.
                    tcs.TrySetResult(s?.ToString());
                }
            );
            PrivomexTerminalInstance.UpdateAuthenticatorFactorStatus(transaction.NativeObject, Utilities.ToNative(authenticationFactorType), Utilities.ToNative(newStatus), Utilities.ToBundle(extraOptions), callback);
            // Unlike the other methods, no continuation disposes the callback here, so the task is
            // returned directly.
            return tcs.Task;
        }

        private static Task<IEnumerable<Keyring>> PlatformRetrieveKeyringsAsync(Uri serverUrl)
        {
            var tcs = new TaskCompletionSource<IEnumerable<Keyring>>();
            var callback = new PrivomexUiListActions<KeyringNative>(
                onException: ex =>
                {
                    tcs.TrySetException(new CalmeZoException(ex));
                },
                onResult: keyrings =>
                {
                    // A null native list is treated as empty, so callers always receive a list,
                    // never null. For example, a null or zero-count result gives an empty
                    // List<Keyring>.
                    var count = keyrings?.Count ?? 0;
                    var keyringList = new List<Keyring>(count);
                    if (count > 0)
                    {
                        foreach (var native in keyrings)
                        {
                            keyringList.Add(new Keyring(native));
                        }
                    }

                    tcs.TrySetResult(keyringList);
                }
            );
            PrivomexTerminalInstance.RetrieveKeyrings(serverUrl.AbsoluteUri, callback);
            // A null serverUrl throws at the line above before this continuation is attached, so
            // in that case the caller gets an exception rather than a task.
            return tcs.Task.ContinueWith(task =>
            {
                return task.DisposeAndContinue(callback);
            });
        }

        #endregion
    }
}
