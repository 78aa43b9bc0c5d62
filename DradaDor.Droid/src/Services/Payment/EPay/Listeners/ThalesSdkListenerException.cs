/*
 * Wraps an initialization error code and a separate error message in an exception, keeping both
 * apart from the base exception message.
 */
using System;
using System.Runtime.Serialization;

namespace DradaDor.Droid.Services.Payment.EPay.Listeners
{
    [Serializable]
    public class ThalesSdkListenerException : Exception
    {
        public EpaySdkInitializeErrorCode ErrorCode { get; }

        public string ErrorMessage { get; }

        /// <summary>
        /// errorMessage is kept in ErrorMessage, while exceptionMessage becomes the base Message,
        /// so the two strings can differ.
        /// </summary>
        public ThalesSdkListenerException(
            EpaySdkInitializeErrorCode errorCode, string errorMessage, string exceptionMessage)
            : base(exceptionMessage)
        {
            this.ErrorCode = errorCode;
            this.ErrorMessage = errorMessage;
        }

        protected ThalesSdkListenerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
