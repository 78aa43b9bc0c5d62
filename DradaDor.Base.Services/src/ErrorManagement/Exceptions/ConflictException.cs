using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    /// <summary>
    /// A service call refused because of a conflict (HTTP 409); the error kind tells which one.
    /// </summary>
    public class ConflictException : ServiceException
    {
        public ConflictException(ServiceErrorKind errorKind, Exception innerException = null) : base(errorKind, innerException)
        {
        }
    }
}
