/*
 * Exception that carries a VeltalixPayTermsAndConditionsErrorReason. The parameterless constructor
 * sets Unknown explicitly. The reason-only constructor passes no message, so Exception's default
 * text applies.
 */
using System;

namespace DradaDor.Base.Services.ErrorManagement.Exceptions
{
    [Serializable]
    public class VeltalixPayTermsAndConditionsException : Exception
    {
        public VeltalixPayTermsAndConditionsErrorReason Reason { get; private set; }
        public VeltalixPayTermsAndConditionsException() : base()
        {
            Reason = VeltalixPayTermsAndConditionsErrorReason.Unknown;
        }

        public VeltalixPayTermsAndConditionsException(VeltalixPayTermsAndConditionsErrorReason reason) : base()
        {
            Reason = reason;
        }

        public VeltalixPayTermsAndConditionsException(string message, VeltalixPayTermsAndConditionsErrorReason reason, Exception exception) : base(message, exception)
        {
            Reason = reason;
        }
    }
}
