/*
 * Declares the managed face of a Java authenticator-factor object for Android bindings. Each
 * property accessor and method carries a Register attribute that maps it to a Java method name and
 * JNI signature, and managed calls on a Java instance go through the Invoker type the attributes
 * name. The members form parallel groups: attempt-time dates, maximum and remaining attempt
 * counts, read-only retry counters, lock state, policy flags, and three lists (allowed update
 * factor types, authentication delays, verification delays). Each list has add, remove and list
 * calls, and two of them also have a whole-list setter. No state or logic lives in the interface;
 * every value belongs to the implementing object.
 */
using Android.Runtime;
using Java.IO;
using Java.Lang;
using Java.Util;
using System.Collections.Generic;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators
{
	/// <summary>
	/// The first argument is the JNI name of the Java type and the third names the Invoker class
	/// the runtime uses to wrap a Java instance as this interface. ISerializable and ICloneable
	/// resolve to the Java.IO and Java.Lang bindings, not the System ones, because only those
	/// namespaces are imported.
	/// </summary>
	[Register("ralsalio/privomex/sdk/data/authenticators/IAuthenticatorFactor", "", "Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker")]
	public interface IAuthenticatorFactor : ISerializable, ICloneable
	{
		/// <summary>
		/// The accessors map to getApplicationInstanceId and setApplicationInstanceId, with a
		/// java.lang.String marshalled to and from a C# string. The third string on each accessor
		/// names the connector method on the Invoker, in the form Method:Type, Assembly.
		/// </summary>
		string ApplicationInstanceId
		{
			[Register("getApplicationInstanceId", "()Ljava/lang/String;", "GetGetApplicationInstanceIdHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setApplicationInstanceId", "(Ljava/lang/String;)V", "GetSetApplicationInstanceId_Ljava_lang_String_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Only a getter is registered, so this counter cannot be written through the interface;
		/// "()I" means the Java method returns an int. By name its limit is
		/// MaxAuthenticationRetriesAllowed, which does have a setter.
		/// </summary>
		int AuthenticationRetriesCounter
		{
			[Register("getAuthenticationRetriesCounter", "()I", "GetGetAuthenticationRetriesCounterHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
		}
		/// <summary>
		/// The Java getter isAuthenticationSignatureAllowed maps to a C# property without the Is
		/// prefix. "(Z)V" on the setter means it takes a Java boolean and returns nothing.
		/// </summary>
		bool AuthenticationSignatureAllowed
		{
			[Register("isAuthenticationSignatureAllowed", "()Z", "GetIsAuthenticationSignatureAllowedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setAuthenticationSignatureAllowed", "(Z)V", "GetSetAuthenticationSignatureAllowed_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// A plain string with no enum behind it on this side, so the interface itself places no
		/// limit on the value passed in.
		/// </summary>
		string BiometricAlgorithm
		{
			[Register("getBiometricAlgorithm", "()Ljava/lang/String;", "GetGetBiometricAlgorithmHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setBiometricAlgorithm", "(Ljava/lang/String;)V", "GetSetBiometricAlgorithm_Ljava_lang_String_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Maps to isBiometricProvided and setBiometricProvided, with Java booleans marshalled to
		/// bool.
		/// </summary>
		bool BiometricProvided
		{
			[Register("isBiometricProvided", "()Z", "GetIsBiometricProvidedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setBiometricProvided", "(Z)V", "GetSetBiometricProvided_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Read-write here, so a caller can set it directly; nothing in the interface ties it to
		/// Status.
		/// </summary>
		bool Completed
		{
			[Register("isCompleted", "()Z", "GetIsCompletedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setCompleted", "(Z)V", "GetSetCompleted_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Unlike the other boolean properties, the C# name keeps the Is prefix of Java isLocked,
		/// and there is no setter. The lock-related members that take input are the writable
		/// LockedUntil and the three SetLockedUntilFor...Counter methods.
		/// </summary>
		bool IsLocked
		{
			[Register("isLocked", "()Z", "GetIsLockedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
		}
		/// <summary>
		/// This is Java.Util.Date, not System.DateTime, and as a reference type it admits null. Its
		/// Time property gives milliseconds since the Unix epoch, which is the usual route to a
		/// .NET value.
		/// </summary>
		Date LastAuthenticationAttemptTime
		{
			[Register("getLastAuthenticationAttemptTime", "()Ljava/util/Date;", "GetGetLastAuthenticationAttemptTimeHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setLastAuthenticationAttemptTime", "(Ljava/util/Date;)V", "GetSetLastAuthenticationAttemptTime_Ljava_util_Date_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Same Java.Util.Date mapping as the other attempt times, kept separately for the
		/// registration attempt.
		/// </summary>
		Date LastRegistrationAttemptTime
		{
			[Register("getLastRegistrationAttemptTime", "()Ljava/util/Date;", "GetGetLastRegistrationAttemptTimeHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setLastRegistrationAttemptTime", "(Ljava/util/Date;)V", "GetSetLastRegistrationAttemptTime_Ljava_util_Date_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Same Java.Util.Date mapping, held separately for the verification attempt.
		/// </summary>
		Date LastVerificationAttemptTime
		{
			[Register("getLastVerificationAttemptTime", "()Ljava/util/Date;", "GetGetLastVerificationAttemptTimeHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setLastVerificationAttemptTime", "(Ljava/util/Date;)V", "GetSetLastVerificationAttemptTime_Ljava_util_Date_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Writable directly, unlike IsLocked. The SetLockedUntilFor...Counter methods are the
		/// other lock-related members that take input.
		/// </summary>
		Date LockedUntil
		{
			[Register("getLockedUntil", "()Ljava/util/Date;", "GetGetLockedUntilHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setLockedUntil", "(Ljava/util/Date;)V", "GetSetLockedUntil_Ljava_util_Date_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Settable limit; by name it pairs with the read-only AuthenticationRetriesCounter and
		/// with RemainingAuthenticationAttempts.
		/// </summary>
		int MaxAuthenticationRetriesAllowed
		{
			[Register("getMaxAuthenticationRetriesAllowed", "()I", "GetGetMaxAuthenticationRetriesAllowedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setMaxAuthenticationRetriesAllowed", "(I)V", "GetSetMaxAuthenticationRetriesAllowed_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Settable limit; by name it pairs with RegistrationRetriesCounter and
		/// RemainingRegistrationAttempts.
		/// </summary>
		int MaxRegistrationRetriesAllowed
		{
			[Register("getMaxRegistrationRetriesAllowed", "()I", "GetGetMaxRegistrationRetriesAllowedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setMaxRegistrationRetriesAllowed", "(I)V", "GetSetMaxRegistrationRetriesAllowed_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Settable limit; by name it pairs with VerificationRetriesCounter and
		/// RemainingVerificationAttempts.
		/// </summary>
		int MaxVerificationRetriesAllowed
		{
			[Register("getMaxVerificationRetriesAllowed", "()I", "GetGetMaxVerificationRetriesAllowedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setMaxVerificationRetriesAllowed", "(I)V", "GetSetMaxVerificationRetriesAllowed_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Carried as a Java String. Any encoding of the image data is not defined by this
		/// interface.
		/// </summary>
		string Photo
		{
			[Register("getPhoto", "()Ljava/lang/String;", "GetGetPhotoHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setPhoto", "(Ljava/lang/String;)V", "GetSetPhoto_Ljava_lang_String_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// "$STATUS" in the JNI signature marks a class nested in the Java interface, bound in C#
		/// as AuthenticatorFactorSTATUS. It has its own setter, just as Status does, so the
		/// interface does not keep the two in step.
		/// </summary>
		AuthenticatorFactorSTATUS PreviousStatus
		{
			[Register("getPreviousStatus", "()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;", "GetGetPreviousStatusHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setPreviousStatus", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;)V", "GetSetPreviousStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Registration has a single int delay, while authentication and verification delays are
		/// lists of Java Integer values handled by the methods below.
		/// </summary>
		int RegistrationAttemptDelay
		{
			[Register("getRegistrationAttemptDelay", "()I", "GetGetRegistrationAttemptDelayHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setRegistrationAttemptDelay", "(I)V", "GetSetRegistrationAttemptDelay_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// A settable Java int; no range is enforced by the interface.
		/// </summary>
		int RegistrationCaptures
		{
			[Register("getRegistrationCaptures", "()I", "GetGetRegistrationCapturesHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setRegistrationCaptures", "(I)V", "GetSetRegistrationCaptures_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Maps to isRegistrationRequired and setRegistrationRequired, with the Is prefix dropped
		/// on the C# side.
		/// </summary>
		bool RegistrationRequired
		{
			[Register("isRegistrationRequired", "()Z", "GetIsRegistrationRequiredHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setRegistrationRequired", "(Z)V", "GetSetRegistrationRequired_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Read-only like the other retry counters; only the Java object can change it.
		/// </summary>
		int RegistrationRetriesCounter
		{
			[Register("getRegistrationRetriesCounter", "()I", "GetGetRegistrationRetriesCounterHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
		}
		/// <summary>
		/// Unlike the retry counters, the remaining-attempt counts have setters, so a caller can
		/// overwrite them directly.
		/// </summary>
		int RemainingAuthenticationAttempts
		{
			[Register("getRemainingAuthenticationAttempts", "()I", "GetGetRemainingAuthenticationAttemptsHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setRemainingAuthenticationAttempts", "(I)V", "GetSetRemainingAuthenticationAttempts_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Settable like RemainingAuthenticationAttempts; the interface does not relate it to
		/// MaxRegistrationRetriesAllowed.
		/// </summary>
		int RemainingRegistrationAttempts
		{
			[Register("getRemainingRegistrationAttempts", "()I", "GetGetRemainingRegistrationAttemptsHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setRemainingRegistrationAttempts", "(I)V", "GetSetRemainingRegistrationAttempts_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Settable; the interface does not relate it to MaxVerificationRetriesAllowed.
		/// </summary>
		int RemainingVerificationAttempts
		{
			[Register("getRemainingVerificationAttempts", "()I", "GetGetRemainingVerificationAttemptsHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setRemainingVerificationAttempts", "(I)V", "GetSetRemainingVerificationAttempts_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Java isResetAfterLastAttempt and setResetAfterLastAttempt, mapped to a bool property.
		/// </summary>
		bool ResetAfterLastAttempt
		{
			[Register("isResetAfterLastAttempt", "()Z", "GetIsResetAfterLastAttemptHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setResetAfterLastAttempt", "(Z)V", "GetSetResetAfterLastAttempt_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Java isResetAllowed and setResetAllowed, mapped to a bool property.
		/// </summary>
		bool ResetAllowed
		{
			[Register("isResetAllowed", "()Z", "GetIsResetAllowedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setResetAllowed", "(Z)V", "GetSetResetAllowed_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Uses the same nested STATUS type as PreviousStatus.
		/// </summary>
		AuthenticatorFactorSTATUS Status
		{
			[Register("getStatus", "()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;", "GetGetStatusHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setStatus", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$STATUS;)V", "GetSetStatus_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_STATUS_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// A Java String; its format is not defined here.
		/// </summary>
		string Template
		{
			[Register("getTemplate", "()Ljava/lang/String;", "GetGetTemplateHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setTemplate", "(Ljava/lang/String;)V", "GetSetTemplate_Ljava_lang_String_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// "$TYPE" is a class nested in the Java interface, bound as AuthenticatorFactorTYPE. The
		/// same type keys the allowed-update list below and the lookup in
		/// ICombinationAuthenticationFactors.
		/// </summary>
		AuthenticatorFactorTYPE Type
		{
			[Register("getType", "()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;", "GetGetTypeHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setType", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", "GetSetType_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Java isUpdateAllowed and setUpdateAllowed. It is separate from the list of allowed
		/// update factor types, and the interface does not link the two.
		/// </summary>
		bool UpdateAllowed
		{
			[Register("isUpdateAllowed", "()Z", "GetIsUpdateAllowedHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setUpdateAllowed", "(Z)V", "GetSetUpdateAllowed_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}
		/// <summary>
		/// Read-only, like the authentication and registration counters.
		/// </summary>
		int VerificationRetriesCounter
		{
			[Register("getVerificationRetriesCounter", "()I", "GetGetVerificationRetriesCounterHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
		}
		/// <summary>
		/// Java isVerifyAfterRegister and setVerifyAfterRegister, mapped to bool.
		/// </summary>
		bool VerifyAfterRegister
		{
			[Register("isVerifyAfterRegister", "()Z", "GetIsVerifyAfterRegisterHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] get;
			[Register("setVerifyAfterRegister", "(Z)V", "GetSetVerifyAfterRegister_ZHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")] set;
		}

		/// <summary>
		/// Adds one factor type at a time; SetAllowedUpdateAuthenticatorFactors passes a whole list
		/// instead.
		/// </summary>
		[Register("addAllowedUpdateAuthenticatorFactors", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", "GetAddAllowedUpdateAuthenticatorFactors_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void AddAllowedUpdateAuthenticatorFactors(AuthenticatorFactorTYPE p0);

		/// <summary>
		/// Takes a boxed Java.Lang.Integer rather than a C# int, so a caller wraps the value first,
		/// for example new Java.Lang.Integer(30); being a reference, the argument can also be null.
		/// </summary>
		[Register("addAuthenticationAttemptDelays", "(Ljava/lang/Integer;)V", "GetAddAuthenticationAttemptDelays_Ljava_lang_Integer_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void AddAuthenticationAttemptDelays(Java.Lang.Integer p0);

		/// <summary>
		/// Same boxed Java.Lang.Integer argument as AddAuthenticationAttemptDelays, applied to the
		/// verification list.
		/// </summary>
		[Register("addVerificationAttemptDelays", "(Ljava/lang/Integer;)V", "GetAddVerificationAttemptDelays_Ljava_lang_Integer_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void AddVerificationAttemptDelays(Java.Lang.Integer p0);

		/// <summary>
		/// Takes another factor of the same interface and returns nothing ("V"). Which settings it
		/// reads from the argument is decided by the implementation.
		/// </summary>
		[Register("configurePolicySettings", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetConfigurePolicySettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void ConfigurePolicySettings(IAuthenticatorFactor p0);

		/// <summary>
		/// The Java method returns a java.util.ArrayList, which is marshalled to an IList of the
		/// bound TYPE values.
		/// </summary>
		[Register("listAllowedUpdateAuthenticatorFactors", "()Ljava/util/ArrayList;", "GetListAllowedUpdateAuthenticatorFactorsHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		IList<AuthenticatorFactorTYPE> ListAllowedUpdateAuthenticatorFactors();

		/// <summary>
		/// Returns the list as boxed Java.Lang.Integer elements; reading a number needs IntValue().
		/// </summary>
		[Register("listAuthenticationAttemptDelays", "()Ljava/util/ArrayList;", "GetListAuthenticationAttemptDelaysHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		IList<Java.Lang.Integer> ListAuthenticationAttemptDelays();

		/// <summary>
		/// Same ArrayList-to-IList marshalling as ListAuthenticationAttemptDelays.
		/// </summary>
		[Register("listVerificationAttemptDelays", "()Ljava/util/ArrayList;", "GetListVerificationAttemptDelaysHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		IList<Java.Lang.Integer> ListVerificationAttemptDelays();

		/// <summary>
		/// Takes a single TYPE value, the counterpart of AddAllowedUpdateAuthenticatorFactors.
		/// </summary>
		[Register("removeAllowedUpdateAuthenticatorFactors", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)V", "GetRemoveAllowedUpdateAuthenticatorFactors_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void RemoveAllowedUpdateAuthenticatorFactors(AuthenticatorFactorTYPE p0);

		/// <summary>
		/// The argument is a boxed Integer, matching AddAuthenticationAttemptDelays.
		/// </summary>
		[Register("removeAuthenticationAttemptDelays", "(Ljava/lang/Integer;)V", "GetRemoveAuthenticationAttemptDelays_Ljava_lang_Integer_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void RemoveAuthenticationAttemptDelays(Java.Lang.Integer p0);

		/// <summary>
		/// The argument is a boxed Integer, matching AddVerificationAttemptDelays.
		/// </summary>
		[Register("removeVerificationAttemptDelays", "(Ljava/lang/Integer;)V", "GetRemoveVerificationAttemptDelays_Ljava_lang_Integer_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void RemoveVerificationAttemptDelays(Java.Lang.Integer p0);

		/// <summary>
		/// Passes a whole list, marshalled to a java.util.ArrayList as the
		/// "(Ljava/util/ArrayList;)V" signature requires.
		/// </summary>
		[Register("setAllowedUpdateAuthenticatorFactors", "(Ljava/util/ArrayList;)V", "GetSetAllowedUpdateAuthenticatorFactors_Ljava_util_ArrayList_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void SetAllowedUpdateAuthenticatorFactors(IList<AuthenticatorFactorTYPE> p0);

		/// <summary>
		/// A whole-list counterpart to AddAuthenticationAttemptDelays, marshalled to a
		/// java.util.ArrayList.
		/// </summary>
		[Register("setAuthenticationAttemptDelays", "(Ljava/util/ArrayList;)V", "GetSetAuthenticationAttemptDelays_Ljava_util_ArrayList_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void SetAuthenticationAttemptDelays(IList<Java.Lang.Integer> p0);

		/// <summary>
		/// "(I)Z" means it takes a Java int and returns a boolean, so the caller gets a result
		/// here, unlike the void setters.
		/// </summary>
		[Register("setLockedUntilForAuthenticationCounter", "(I)Z", "GetSetLockedUntilForAuthenticationCounter_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		bool SetLockedUntilForAuthenticationCounter(int p0);

		/// <summary>
		/// Same int-in, boolean-out shape as the authentication variant.
		/// </summary>
		[Register("setLockedUntilForRegistrationCounter", "(I)Z", "GetSetLockedUntilForRegistrationCounter_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		bool SetLockedUntilForRegistrationCounter(int p0);

		/// <summary>
		/// Same int-in, boolean-out shape, for the verification counter.
		/// </summary>
		[Register("setLockedUntilForVerificationCounter", "(I)Z", "GetSetLockedUntilForVerificationCounter_IHandler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		bool SetLockedUntilForVerificationCounter(int p0);

		/// <summary>
		/// Whole-list setter for the verification delays, marshalled to a java.util.ArrayList.
		/// </summary>
		[Register("setVerificationAttemptDelays", "(Ljava/util/ArrayList;)V", "GetSetVerificationAttemptDelays_Ljava_util_ArrayList_Handler:Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactorInvoker, CalmeZo.Android.Core.Api")]
		void SetVerificationAttemptDelays(IList<Java.Lang.Integer> p0);
	}
}
