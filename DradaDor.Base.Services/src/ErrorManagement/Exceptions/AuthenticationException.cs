/*
 * Exception that carries an AuthenticationErrorReason with its message and optional inner
 * exception; the parameterless constructor leaves Reason at the enum's default value.
 */
using System;


namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    [Serializable]
    public class AuthenticationException : Exception
    {
        public AuthenticationErrorReason Reason { get; private set; }
        public AuthenticationException() : base() { }
        public AuthenticationException(string message, AuthenticationErrorReason reason) : base(message)
        {
            Reason = reason;
        }

        public AuthenticationException(string message, AuthenticationErrorReason reason, Exception exception) : base(message, exception)
        {
            Reason = reason;
        }
    }
}
