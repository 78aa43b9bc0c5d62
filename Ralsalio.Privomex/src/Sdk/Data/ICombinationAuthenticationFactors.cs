/*
 * Binds a Java group of authenticator factors identified by a java.util.UUID. Callers add, remove
 * and clear IAuthenticatorFactor entries, look one up by its TYPE, and read all entries as a list.
 * Every call is forwarded through the Invoker named in each Register attribute.
 */
using Android.Runtime;
using Java.IO;
using Java.Util;
using Ralsalio.Privomex.Sdk.Data.Authenticators;
using System.Collections.Generic;

namespace Ralsalio.Privomex.Sdk.Data
{
	[Register("ralsalio/privomex/sdk/data/ICombinationAuthenticationFactors", "", "Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker")]
	public interface ICombinationAuthenticationFactors : ISerializable
	{
		/// <summary>
		/// Getter only; the Java method returns java.util.List, so entries change through the add,
		/// remove and clear methods instead of a setter.
		/// </summary>
		IList<IAuthenticatorFactor> AuthenticationFactors
		{
			[Register("getAuthenticationFactors", "()Ljava/util/List;", "GetGetAuthenticationFactorsHandler:Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker, CalmeZo.Android.Core.Api")] get;
		}
		/// <summary>
		/// A Java.Util.UUID, not System.Guid; there is no setter, so the identifier cannot be
		/// replaced through this interface.
		/// </summary>
		UUID UUID
		{
			[Register("getUUID", "()Ljava/util/UUID;", "GetGetUUIDHandler:Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker, CalmeZo.Android.Core.Api")] get;
		}

		[Register("addAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetAddAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler:Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker, CalmeZo.Android.Core.Api")]
		void AddAuthenticationFactor(IAuthenticatorFactor p0);

		[Register("clear", "()V", "GetClearHandler:Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker, CalmeZo.Android.Core.Api")]
		void Clear();

		/// <summary>
		/// Looks up a factor by its TYPE. The return value is a reference, so callers should be
		/// ready for null.
		/// </summary>
		[Register("getAuthenticatorFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "GetGetAuthenticatorFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler:Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker, CalmeZo.Android.Core.Api")]
		IAuthenticatorFactor GetAuthenticatorFactor(AuthenticatorFactorTYPE p0);

		/// <summary>
		/// Despite its name, the signature "()V" returns nothing, so no boolean result reaches the
		/// caller through this binding.
		/// </summary>
		[Register("isStatusValid", "()V", "GetIsStatusValidHandler:Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker, CalmeZo.Android.Core.Api")]
		void IsStatusValid();

		[Register("removeAuthenticationFactor", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;)V", "GetRemoveAuthenticationFactor_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_Handler:Ralsalio.Privomex.Sdk.Data.ICombinationAuthenticationFactorsInvoker, CalmeZo.Android.Core.Api")]
		void RemoveAuthenticationFactor(IAuthenticatorFactor p0);
	}
}
