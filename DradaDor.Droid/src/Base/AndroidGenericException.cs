/*
 * Exception that carries an integer error code given at construction.
 */
using System;

namespace DradaDor.Droid.Base
{
    public class AndroidGenericException : Exception
    {
        public int ErrorCode { get; }

        public AndroidGenericException(int errorCode)
        {
            ErrorCode = errorCode;
        }
    }
}
