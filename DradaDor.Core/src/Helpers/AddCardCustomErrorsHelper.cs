/*
 * Turns an error code returned by the add-card flow into a localized message for the user. Codes
 * are matched exactly and case-sensitively. Any code not listed, including null, falls back to the
 * caller's message or to a generic failure text.
 */
using DradaDor.Localization;

namespace DradaDor.Core.Helpers
{
    public static class AddCardCustomErrorsHelper
    {
        public static string GetErrorMessageOrDefault(string metaMessage, string defaultErrorMessage = null)
        {
            switch (metaMessage)
            {
                // These three codes all lead to the same invalid-card text, so the user cannot
                // tell them apart.
                case "INVALID_BENEF":
                case "BAD_REQUEST":
                case "INVALID_CARD":
                    return Strings.Add_A_Card_Failure_Registration_Invalid_Card_PopIn_Message;
					
                case "OTP_LIMIT_IS_EXCEEDED":
                    return Strings.Add_Card_Otp_Limit_Is_Exceeded_Error_Message;
					
                case "TOO_MANY_REQUEST":
                    return Strings.Add_Card_Too_Many_Requests_Error_Message;
					
                case "IMPOSSIBLE_ASSOCIATION":
                    return Strings.Add_Card_Impossible_Association_Error_Message;
					
                case "OTP_IS_EXPIRED":
                    return Strings.Add_Card_Otp_Expired_Error_Message;
					
                case "INVALID_OTP":
                    return Strings.Add_Card_Invalid_Otp_Error_Message;
					
                case "ASSOCIATION_MUST_BE_RESTARTED":
                    return Strings.Add_Card_Association_Must_Be_Restarted_Error_Message;

                case "INVALID_VERIFICATION_CODE":
                    return Strings.Add_A_Card_Failure_Invalid_Verification_Code_PopIn_Message;

                // A null metaMessage also lands here. If the fallback is null or empty, the
                // generic unknown-failure text is used, so the method never returns an empty
                // message.
                default:
                    // Fallback on default error message passed
                    if (string.IsNullOrEmpty(defaultErrorMessage))
                    {
                        defaultErrorMessage = Strings.Add_A_Card_Failure_Registration_Unknown_PopIn_Message;
                    }
                    return defaultErrorMessage;
            }
        }
    }
}
