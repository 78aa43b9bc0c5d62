/*
 * Wraps an exception from the Privomex SDK in one type that carries an ErrorCode, so callers can
 * branch on a code instead of on many SDK exception classes. The constructor tests the SDK
 * exception against known subclasses in a fixed order and records the first match. The SDK
 * exception's message becomes this exception's message, and the SDK exception itself becomes the
 * inner exception.
 */
using System;

namespace CalmeZo
{
	public class CalmeZoException : Exception
	{
		/// <summary>
		/// Set once in the constructor and never changed afterwards; it is Unknown when the SDK
		/// exception matches none of the tested types.
		/// </summary>
		public ErrorCode ErrorCode { get; }

		/// <summary>
		/// The tests run top to bottom and stop at the first match, so if one SDK type derives from
		/// another that is tested later, the earlier branch decides the code. A null argument fails
		/// on ex.Message before this body runs.
		/// </summary>
		public CalmeZoException(Ralsalio.Privomex.Api.Error.Exceptions.PrivomexException ex) : base(ex.Message, ex)
		{
			if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexInvalidCredentialsException)
			{
				ErrorCode = ErrorCode.InvalidCredentials;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexCredentialsBlockedException)
			{
				ErrorCode = ErrorCode.CredentialsBlocked;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexCredentialsLockedException)
			{
				ErrorCode = ErrorCode.CredentialsLocked;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexDeviceAuthenticationException)
			{
				ErrorCode = ErrorCode.DeviceAuthenticationFailure;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexConnectionLostException ||
						(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexNetworkException) || 
						(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexServiceException))
			{
				ErrorCode = ErrorCode.ConnectionLost;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexDeviceAuthenticatorDataNotFoundException)
			{
				ErrorCode = ErrorCode.DeviceAuthenticationDataNotFound;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexAppInstanceNotFoundException)
			{
				ErrorCode = ErrorCode.AppInstanceNotFound;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexApplicationInstanceAlreadyAssociatedException)
			{
				ErrorCode = ErrorCode.AppInstanceAlreadyAssociated;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexInvalidAppInstanceSessionException)
			{
				ErrorCode = ErrorCode.InvalidAppInstanceSession;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexInvalidRegistrationSessionException ||
                        ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexInvalidSessionException)
			{
				ErrorCode = ErrorCode.InvalidRegistrationSession;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexKeyringNotActiveException)
			{
				ErrorCode = ErrorCode.KeyringNotActive;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexKeyringNotFoundException)
			{
				ErrorCode = ErrorCode.KeyringNotFound;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexPolicyNotFoundException)
			{
				ErrorCode = ErrorCode.PolicyNotFound;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexRegistrationBlockedException)
			{
				ErrorCode = ErrorCode.RegistrationBlocked;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexRegistrationFailureException)
			{
				ErrorCode = ErrorCode.RegistrationFailure;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexRegistrationLockedException)
			{
				ErrorCode = ErrorCode.RegistrationLocked;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexRequestValidationFailureException)
			{
				ErrorCode = ErrorCode.RequestValidationFailure;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexTransactionNotFoundException)
			{
				ErrorCode = ErrorCode.TransactionNotFound;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexUnauthorizedOperationException)
			{
				ErrorCode = ErrorCode.UnauthorizedOperation;
			}
			else if(ex is Ralsalio.Privomex.Api.Error.Exceptions.PrivomexUnauthorizedStateException)
			{
				ErrorCode = ErrorCode.UnathorizedState;
			}
			else
			{
				ErrorCode = ErrorCode.Unknown;
			}
		}
	}
}
