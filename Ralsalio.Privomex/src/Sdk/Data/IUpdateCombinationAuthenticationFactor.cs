/*
 * Extends the factor group with a single read-only factor type, keeping every inherited member.
 */
using Android.Runtime;
using Ralsalio.Privomex.Sdk.Data.Authenticators;

namespace Ralsalio.Privomex.Sdk.Data
{
	[Register("ralsalio/privomex/sdk/data/IUpdateCombinationAuthenticationFactor", "", "Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactorInvoker")]
	public interface IUpdateCombinationAuthenticationFactor : ICombinationAuthenticationFactors
	{
		/// <summary>
		/// Getter only, using the same nested TYPE class as IAuthenticatorFactor.Type.
		/// </summary>
		AuthenticatorFactorTYPE AuthenticatorFactorType
		{
			[Register("getAuthenticatorFactorType", "()Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;", "GetGetAuthenticatorFactorTypeHandler:Ralsalio.Privomex.Sdk.Data.IUpdateCombinationAuthenticationFactorInvoker, CalmeZo.Android.Core.Api")] get;
		}
	}
}
