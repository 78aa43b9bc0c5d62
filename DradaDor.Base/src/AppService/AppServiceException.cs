/*
 * Exception whose message comes from an AppServiceErrorType; the constructor keeps the error type
 * in a private field.
 */
#nullable enable
using System;

namespace DradaDor.Base.AppService
{
    public class AppServiceException : Exception
    {
        private readonly AppServiceErrorType _errorType;

        public AppServiceException(AppServiceErrorType errorType) : base(GetMessage(errorType))
        {
            _errorType = errorType;
        }

        private static string GetMessage(AppServiceErrorType errorType)
        {
            // Any value other than OperationOnGoing throws ArgumentOutOfRangeException while the
            // base message is built, so the exception itself cannot be constructed.
            return errorType switch
            {
                AppServiceErrorType.OperationOnGoing => "Operation already is on going",
                _ => throw new ArgumentOutOfRangeException(nameof(errorType), errorType, null)
            };
        }
    }
}
