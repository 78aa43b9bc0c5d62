using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Localization;

namespace DradaDor.Core.Helpers
{
    public static class VeltalixServiceErrorKindExtensions
    {
        /// <summary>
        /// Only VeltalixLastCardError has a message. Every other kind gives an empty string, so
        /// callers must handle empty text.
        /// </summary>
        public static string ToMessage(this VeltalixServiceErrorKind veltalixServiceErrorKind)
        {
            if (veltalixServiceErrorKind == VeltalixServiceErrorKind.VeltalixLastCardError)
            {
                return Strings.Remove_LastCard_Error_Message;
            }

            return string.Empty;
        }

        /// <summary>
        /// This follows the same rule as ToMessage: the button label exists only for
        /// VeltalixLastCardError.
        /// </summary>
        public static string ToServiceErrorButtonMessage(this VeltalixServiceErrorKind veltalixServiceErrorKind)
        {
            if (veltalixServiceErrorKind == VeltalixServiceErrorKind.VeltalixLastCardError)
            {
                return Strings.Remove_LastCard_Error_Button_Message;
            }

            return string.Empty;
        }
    }
}
