/*
 * Exception that carries an EPaySdkErrorTypes value. Its message is the error name alone or in the
 * form "error: message", optionally with an inner exception.
 */
using System;

namespace DradaDor.Droid.Services.Payment.EPay
{
    public class EPaySdkException : Exception
    {
        public EPaySdkErrorTypes Error { get; }

        public EPaySdkException(EPaySdkErrorTypes error) : base(error.ToString())
        {
            Error = error;
        }

        public EPaySdkException(EPaySdkErrorTypes error, string message) : base($"{error}: {message}")
        {
            Error = error;
        }

        public EPaySdkException(EPaySdkErrorTypes error, string message, Exception innerException) : base($"{error}: {message}", innerException)
        {
            Error = error;
        }
    }
}
