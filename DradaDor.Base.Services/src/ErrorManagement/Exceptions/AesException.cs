/*
 * Exception type with an optional message and no extra data.
 */
using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{

    public class AesException : Exception
    {
        public AesException()
        {
        }

        public AesException(string message) : base(message)
        {
        }
    }
}
