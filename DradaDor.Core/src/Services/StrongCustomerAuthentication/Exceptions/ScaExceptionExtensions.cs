using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Exceptions
{
    /// <summary>
    /// ScaExceptionHelper in the form the unblock screen calls it, on the exception itself.
    /// </summary>
    public static class ScaExceptionExtensions
    {
        public static ScaErrorData GetExceptionData(this ScaException scaException)
            => ScaExceptionHelper.GetExceptionData(scaException);

        public static ScaErrorDisplayMessageType GetScaErrorDisplayMessageType(this ScaException e, bool isRegistration = false)
            => ScaExceptionHelper.GetScaErrorDisplayMessageType(e, isRegistration);
    }
}
