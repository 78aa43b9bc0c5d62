/*
 * Binds a Java terminal service interface to .NET, so C# code can call it through an invoker or
 * implement it. Three members (CheckAppInstance, GenerateHOTP and GetDeviceStaticId) return a
 * value directly. Every other member returns void and takes an ICCMIDUIActions last, so its
 * outcome can only come back through that callback. Many calls take a Transaction first, often
 * followed by an authenticator factor type and an Android Bundle. Several Java method names are
 * overloaded, and each overload is told apart on the Java side only by its descriptor and its own
 * handler name.
 */
namespace Ralsalio.Privomex.Android.Sdk.Service
{
    using Java.Security;
    using Ralsalio.Privomex.Android.Sdk.Model;
    using Ralsalio.Privomex.Android.Sdk.Service.Async;
    using Ralsalio.Privomex.Android.Sdk.Util;
    using Ralsalio.Privomex.Api.Error.Exceptions;
    using Ralsalio.Privomex.Sdk.Data;
    using Ralsalio.Privomex.Sdk.Data.Authenticators;
    using System;

    /// <summary>
    /// The first string is the Java interface's binary name and the third names the invoker class
    /// that wraps a Java object implementing it. Changing either string breaks the lookup of the
    /// Java type or of its wrapper.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ralsalio/privomex/android/sdk/service/IPrivomexBasicTerminalService", "", "Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker")]
    public interface IPrivomexBasicTerminalService : global::Android.Runtime.IJavaObject, System.IDisposable, Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// The descriptor ends in )V, so nothing is returned to the caller. Any result or error can
        /// only reach p1's callbacks, and p1 must therefore be an object that Java can call back
        /// into.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("activate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetActivate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void Activate(Ralsalio.Privomex.Sdk.Data.Transaction p0, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1);

        /// <summary>
        /// The third attribute string names the static method on the invoker that supplies the
        /// native callback used when Java calls a C# implementation. It must stay distinct for each
        /// Java signature.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("cancelTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetCancelTransaction_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void CancelTransaction(Ralsalio.Privomex.Sdk.Data.Transaction p0, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1);

        /// <summary>
        /// This is one of the three synchronous members. It returns a PrivomexException as an
        /// ordinary value instead of throwing it, so callers inspect the returned object rather
        /// than wrapping the call in a catch.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("checkAppInstance", "(Ljava/lang/String;)Lmorpho/privomex/api/error/exceptions/PrivomexException;", "GetCheckAppInstance_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException CheckAppInstance(string p0);

        /// <summary>
        /// Both string parameters map to java.lang.String in the descriptor and are marshalled on
        /// each call. Parameter order must match the descriptor exactly, since the runtime resolves
        /// the Java method by name plus descriptor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("createAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetCreateAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void CreateAuthenticationTransaction(string p0, string p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// Idp is the same model type that RetrieveOAUTH2Token takes. Here it sits between the
        /// string and the callback, as in the descriptor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("createIDPAuthenticationTransaction", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetCreateIDPAuthenticationTransaction_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void CreateIDPAuthenticationTransaction(string p0, Ralsalio.Privomex.Android.Sdk.Model.Idp p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// The Z in the descriptor is a Java boolean and matches p1. It sits between the
        /// transaction and the callback, so swapping the C# parameter order without changing the
        /// descriptor would break the binding.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("deleteKeyring", "(Lmorpho/privomex/sdk/data/Transaction;ZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetDeleteKeyring_Lmorpho_privomex_sdk_data_Transaction_ZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void DeleteKeyring(Ralsalio.Privomex.Sdk.Data.Transaction p0, bool p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// This call is synchronous and blocks the calling thread until the Java method returns.
        /// Both inputs and the result are java.lang.String, surfaced as .NET strings.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("generateHOTP", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetGenerateHOTP_Ljava_lang_String_Ljava_lang_String_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        string GenerateHOTP(string p0, string p1);

        /// <summary>
        /// The descriptor ()[B means no inputs and a Java byte array as the result, surfaced here
        /// as byte[].
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getDeviceStaticId", "()[B", "GetGetDeviceStaticIdHandler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        byte[] GetDeviceStaticId();

        /// <summary>
        /// Despite the Get prefix, this method returns void. Whatever it yields arrives through p1
        /// as a Java.Lang.Object rather than as a return value.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("getX509Certificate", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetGetX509Certificate_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void GetX509Certificate(Ralsalio.Privomex.Sdk.Data.Transaction p0, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1);

        /// <summary>
        /// IAuthenticatorFactor$TYPE in the descriptor is a nested Java type, so
        /// AuthenticatorFactorTYPE is passed as an object reference, not as an int. The Bundle is
        /// the platform's key-value container.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("initializeAuthenticatorFactorRegistration", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetInitializeAuthenticatorFactorRegistration_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void InitializeAuthenticatorFactorRegistration(Ralsalio.Privomex.Sdk.Data.Transaction p0, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1, global::Android.OS.Bundle p2, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3);

        /// <summary>
        /// Compared with the registration variant, this adds a byte[] ([B) right after the
        /// transaction. The same byte[]-then-factor-type layout recurs in one
        /// RegisterAuthenticatorFactor overload and in both ValidateAuthenticationFactor overloads.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("initializeAuthenticatorFactorValidation", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetInitializeAuthenticatorFactorValidation_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void InitializeAuthenticatorFactorValidation(Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, global::Android.OS.Bundle p3, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4);

        /// <summary>
        /// This overload and the next share the Java name registerAuthenticatorFactor and differ
        /// only by the leading byte[]. C# picks between them by parameter list, Java by descriptor,
        /// and each keeps its own handler name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RegisterAuthenticatorFactor(Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, global::Android.OS.Bundle p3, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4);

        /// <summary>
        /// This is the overload without the byte[] argument; the remaining parameters keep the same
        /// order as the one above.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("registerAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRegisterAuthenticatorFactor_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RegisterAuthenticatorFactor(Ralsalio.Privomex.Sdk.Data.Transaction p0, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1, global::Android.OS.Bundle p2, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3);

        /// <summary>
        /// This method shares the two-strings-plus-callback shape with RetrieveDeleteTransaction,
        /// RetrievePendingTransactions, RetrieveUpdateTransaction and one RetrieveKeyrings
        /// overload. Only the Java name and handler tell them apart, so copying an attribute
        /// between them would route calls to the wrong Java method.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveAuthenticationTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveAuthenticationTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveAuthenticationTransaction(string p0, string p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// This has the same shape as RetrieveAuthenticationTransaction. Only the Java name
        /// retrieveDeleteTransaction and its handler name differ.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveDeleteTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveDeleteTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveDeleteTransaction(string p0, string p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// TransactionType sits between the first and second strings, as in the descriptor, and is
        /// passed as an object reference. This overload carries one more string than the next.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveExistingTransaction(string p0, Ralsalio.Privomex.Sdk.Data.TransactionType p1, string p2, string p3, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4);

        /// <summary>
        /// This is the shorter retrieveExistingTransaction overload: it drops the last string, and
        /// its handler name has one fewer Ljava_lang_String segment.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveExistingTransaction", "(Ljava/lang/String;Lmorpho/privomex/sdk/data/TransactionType;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveExistingTransaction_Ljava_lang_String_Lmorpho_privomex_sdk_data_TransactionType_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveExistingTransaction(string p0, Ralsalio.Privomex.Sdk.Data.TransactionType p1, string p2, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3);

        /// <summary>
        /// The two retrieveKeyrings overloads differ by one string. Callers pick one by argument
        /// count, and Java tells them apart by descriptor.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveKeyrings", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveKeyrings_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveKeyrings(string p0, string p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// This is the single-string retrieveKeyrings overload, with its own descriptor and handler
        /// name.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveKeyrings", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveKeyrings_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveKeyrings(string p0, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1);

        /// <summary>
        /// Unlike most calls, this takes a PendingTransaction rather than a Transaction, plus the
        /// same Idp type used by CreateIDPAuthenticationTransaction.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveOAUTH2Token", "(Lmorpho/privomex/sdk/data/PendingTransaction;Lmorpho/privomex/android/sdk/model/Idp;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveOAUTH2Token_Lmorpho_privomex_sdk_data_PendingTransaction_Lmorpho_privomex_android_sdk_model_Idp_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveOAUTH2Token(Ralsalio.Privomex.Sdk.Data.PendingTransaction p0, Ralsalio.Privomex.Android.Sdk.Model.Idp p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// This has the same two-strings-plus-callback shape as RetrieveAuthenticationTransaction,
        /// under the Java name retrievePendingTransactions.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrievePendingTransactions", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrievePendingTransactions_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrievePendingTransactions(string p0, string p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// This pairs a Transaction with a Bundle and the callback, without a factor type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveRoamingTransaction", "(Lmorpho/privomex/sdk/data/Transaction;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveRoamingTransaction_Lmorpho_privomex_sdk_data_Transaction_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveRoamingTransaction(Ralsalio.Privomex.Sdk.Data.Transaction p0, global::Android.OS.Bundle p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// This takes a single string and the callback; any result reaches the callback as a
        /// Java.Lang.Object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveServerApiLevel", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveServerApiLevel_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveServerApiLevel(string p0, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1);

        /// <summary>
        /// The IZ in the descriptor is a Java int then a Java boolean, matching p2 and p3 in that
        /// order.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveTransactionHistory(string p0, string p1, int p2, bool p3, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4);

        /// <summary>
        /// This overload inserts a TransactionHistoryFilter between the boolean and the callback;
        /// everything before it matches the overload above.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveTransactionHistory", "(Ljava/lang/String;Ljava/lang/String;IZLmorpho/privomex/android/sdk/util/TransactionHistoryFilter;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveTransactionHistory_Ljava_lang_String_Ljava_lang_String_IZLmorpho_privomex_android_sdk_util_TransactionHistoryFilter_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveTransactionHistory(string p0, string p1, int p2, bool p3, Ralsalio.Privomex.Android.Sdk.Util.TransactionHistoryFilter p4, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p5);

        /// <summary>
        /// This has the same two-strings-plus-callback shape as RetrieveAuthenticationTransaction,
        /// under the Java name retrieveUpdateTransaction.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("retrieveUpdateTransaction", "(Ljava/lang/String;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetRetrieveUpdateTransaction_Ljava_lang_String_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void RetrieveUpdateTransaction(string p0, string p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// This sendMetadata overload carries an extra string after the AndroidTerminalMetadata.
        /// The next overload omits that string.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void SendMetadata(string p0, Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata p1, string p2, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p3);

        /// <summary>
        /// This is the shorter sendMetadata overload: a string, the metadata and the callback.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("sendMetadata", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/model/AndroidTerminalMetadata;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetSendMetadata_Ljava_lang_String_Lmorpho_privomex_android_sdk_model_AndroidTerminalMetadata_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void SendMetadata(string p0, Ralsalio.Privomex.Android.Sdk.Model.AndroidTerminalMetadata p1, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p2);

        /// <summary>
        /// Both IAuthenticatorFactor$TYPE and IAuthenticatorFactor$STATUS are nested Java types,
        /// bound as AuthenticatorFactorTYPE and AuthenticatorFactorSTATUS and passed as object
        /// references.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("updateAuthenticatorFactorStatus", "(Lmorpho/privomex/sdk/data/Transaction;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetUpdateAuthenticatorFactorStatus_Lmorpho_privomex_sdk_data_Transaction_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void UpdateAuthenticatorFactorStatus(Ralsalio.Privomex.Sdk.Data.Transaction p0, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p1, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorSTATUS p2, global::Android.OS.Bundle p3, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p4);

        /// <summary>
        /// This takes one string and the callback; it returns nothing, so completion is reported
        /// only through p1.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("updateTerminalFriendlyName", "(Ljava/lang/String;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetUpdateTerminalFriendlyName_Ljava_lang_String_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void UpdateTerminalFriendlyName(string p0, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1);

        /// <summary>
        /// AcodeUtil$QrCodeData is a nested Java class: the $ in the descriptor marks nesting,
        /// which C# mirrors as AcodeUtil.QrCodeData.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("validateActivationCode", "(Lmorpho/privomex/android/sdk/util/AcodeUtil$QrCodeData;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetValidateActivationCode_Lmorpho_privomex_android_sdk_util_AcodeUtil_QrCodeData_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void ValidateActivationCode(Ralsalio.Privomex.Android.Sdk.Util.AcodeUtil.QrCodeData p0, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p1);

        /// <summary>
        /// "IPrivomexBasicTerminalService$AuthenticationMode" is a type nested in this Java interface.
        /// It binds to PrivomexBasicTerminalServiceAuthenticationMode.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void ValidateAuthenticationFactor(Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode p3, global::Android.OS.Bundle p4, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p5);

        /// <summary>
        /// This overload adds a java.security.Signature between the authentication mode and the
        /// Bundle. Java.Security.Signature is the platform binding of that class, so a Signature
        /// object set up on the Java side can be passed through as it is.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("validateAuthenticationFactor", "(Lmorpho/privomex/sdk/data/Transaction;[BLmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;Lmorpho/privomex/android/sdk/service/IPrivomexBasicTerminalService$AuthenticationMode;Ljava/security/Signature;Landroid/os/Bundle;Lmorpho/privomex/android/sdk/service/async/CCMIDUIActions;)V", "GetValidateAuthenticationFactor_Lmorpho_privomex_sdk_data_Transaction_arrayBLmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Lmorpho_privomex_android_sdk_service_IPrivomexBasicTerminalService_AuthenticationMode_Ljava_security_Signature_Landroid_os_Bundle_Lmorpho_privomex_android_sdk_service_async_CCMIDUIActions_Handler:Ralsalio.Privomex.Android.Sdk.Service.IPrivomexBasicTerminalServiceInvoker, CalmeZo.Android.Core.Api")]
        void ValidateAuthenticationFactor(Ralsalio.Privomex.Sdk.Data.Transaction p0, byte[] p1, Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE p2, Ralsalio.Privomex.Android.Sdk.Service.PrivomexBasicTerminalServiceAuthenticationMode p3, Java.Security.Signature p4, global::Android.OS.Bundle p5, Ralsalio.Privomex.Android.Sdk.Service.Async.ICCMIDUIActions p6);
    }
}
