/*
 * Subtype of ArgumentException, so handlers that catch ArgumentException also catch it; its
 * constructors pass the message and inner exception straight to the base.
 */
using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    [Serializable]
    public class QrCodeTypeException : ArgumentException
    {
        public QrCodeTypeException()
        {
        }

        public QrCodeTypeException(string message) : base(message)
        {
        }

        public QrCodeTypeException(string message, Exception exception) : base(message, exception)
        {
        }
    }
}
