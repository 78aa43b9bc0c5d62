/*
 * Wraps the exception raised for a URI and keeps the URI text; it copies ex's message, so ex must
 * not be null.
 */
using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    [Serializable]
    public class BadUriFormatException : Exception
    {
        public string Uri { get; }

        public BadUriFormatException(string uri, Exception ex) : base(ex.Message, ex)
        {
            Uri = uri;
        }
    }
}
