/*
 * Maps SCA errors to how and what the app displays. One method sorts an error type into a display
 * kind: dialog box, full-page popin, timeout page, or no error. The others build the localized
 * title, message and button texts. TransactionNotFound is the only type whose result in both
 * mappings depends on whether it arose during registration. The two mappings are independent, so a
 * type such as DeviceNotRegistered is classified as NoError yet still receives generic texts.
 */
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Core.Services.StrongCustomerAuthentication.Enums;
using DradaDor.Localization;
using System.Linq;

namespace DradaDor.Core.Services.StrongCustomerAuthentication.Exceptions
{
    public static class ScaExceptionHelper
    {
        /// <summary>
        ///     Gets SCA error display type for errors that are returned from service prior SCA error modal table (D/R-2109)
        /// </summary>
        /// <param name="e">ScaException instance</param>
        /// <param name="isRegistration">whether error was raised during registration</param>
        /// <returns></returns>
        public static ScaErrorDisplayMessageType GetScaErrorDisplayMessageType(ScaException e,
            bool isRegistration = false)
        {
            // errors that are displayed like dialog
            if (e.ErrorType is
                ScaErrorType.UnknownServerError or
                ScaErrorType.ServiceTemporarilyUnavailable or
                ScaErrorType.InvalidCredentials or
                ScaErrorType.CredentialsLocked or
                ScaErrorType.ConfigurationIssue or
                ScaErrorType.RegistrationErased)
            {
                // Each type in this group has its own texts in GetExceptionDataForError, except
                // ServiceTemporarilyUnavailable, which receives the generic defaults there.
                return ScaErrorDisplayMessageType.DialogBox;
            }

            // errors that are displayed like PopIn on DINO Fullpage
            if (e.ErrorType is
                ScaErrorType.SessionExpired or
                ScaErrorType.NotFriendly)
            {
                return ScaErrorDisplayMessageType.DinoFullPage;
            }

            // when ErrorType is TransactionNotFound error is different
            // TransactionNotFound - session cannot be renewed - show "dino" in popin

            // Case: service bug
            if (e.ErrorType is ScaErrorType.TransactionNotFound && !isRegistration)
            {
                // Outside registration, a missing transaction is shown on the full page, like an
                // expired session.
                return ScaErrorDisplayMessageType.DinoFullPage;
            }

            // Registration - show native alert in popin
            if (e.ErrorType is ScaErrorType.TransactionNotFound & isRegistration)
            {
                // Only reached when isRegistration is true, since the false case has already
                // returned above.
                return ScaErrorDisplayMessageType.TimeoutFullPage;
            }

            // Every remaining type, including DeviceNotRegistered, PasswordExpired and
            // RegistrationFailed, is classified as NoError.
            return ScaErrorDisplayMessageType.NoError;
        }

        /// <summary>
        ///     Gets ScaErrorData by given ScaException
        /// </summary>
        /// <param name="scaException"></param>
        /// <returns></returns>
        public static ScaErrorData GetExceptionData(ScaException scaException)
        {
            // A null exception gives a null type and therefore the generic defaults.
            // isRegistration is not passed on, so TransactionNotFound always gets the
            // non-registration texts through this method.
            return GetExceptionDataForError(scaException?.ErrorType);
        }

        /// <summary>
        ///     Gets ScaErrorData by given ScaErrorType
        /// </summary>
        /// <param name="errorType"><see cref="ScaErrorType"/></param>
        /// <param name="isRegistration">whether error was raised during SCA registration</param>
        /// <returns></returns>
        public static ScaErrorData GetExceptionDataForError(ScaErrorType? errorType, bool isRegistration = false)
        {
            // Default Error To Generic type unknown server error
            var title = Strings.Common_PopIn_Something_Went_Wrong_Message;
            // These defaults are the result for a null type, for the first group of cases below,
            // and for any type that no case names.
            var message = Strings.Sca_Error_ServiceUnavailable_Message;
            // Dialogs without a second button carry an empty string here; no case sets it to null.
            var secondBtn = string.Empty;
            var firstBtnText = Strings.Common_Button_Ok;

            if (!errorType.HasValue)
            {
                return new ScaErrorData(title, message, secondBtn, firstBtnText);
            }


            // Each case overwrites only the fields it names and keeps the defaults for the rest;
            // for example, ConfigurationIssue keeps the empty second button and changes the first
            // to Close.
            switch (errorType)
            {
                // Errors that are raised by service - Invariant of HTTP status code
                case ScaErrorType.ServiceTemporarilyUnavailable:
                case ScaErrorType.DeviceNotRegistered:
                case ScaErrorType.UnknownDeviceKey:
                case ScaErrorType.InvalidPushToken:
                case ScaErrorType.TransactionLimitReached:
                case ScaErrorType.TransactionLimitReachedAllowRetry:
                    break;
                // Keeps the default message text but sets its own title, with Retry as the first
                // button and Close as the second.
                case ScaErrorType.UnknownServerError:
                    // Dialog
                    title = Strings.Sca_Error_ServiceUnavailable_Title;
                    message = Strings.Sca_Error_ServiceUnavailable_Message;
                    secondBtn = Strings.Common_Button_Close;
                    firstBtnText = Strings.Common_Button_Retry;
                    break;
                case ScaErrorType.InvalidCredentials:
                    // Dialog
                    title = Strings.Sca_Error_InvalidCredentials_GenericCase_Title;
                    message = Strings.Sca_Error_InvalidCredentials_GenericCase_Message;
                    secondBtn = Strings.Common_Button_Close;
                    firstBtnText = Strings.Common_Button_Retry;
                    break;
                case ScaErrorType.ConfigurationIssue:
                    // Dialog
                    title = Strings.Sca_Error_ConfigurationIssue_Title;
                    message = Strings.Sca_Error_ConfigurationIssue_Message;
                    firstBtnText = Strings.Common_Button_Close;
                    break;
                // The button order is the reverse of InvalidCredentials: Close is first and Retry
                // is second.
                case ScaErrorType.CredentialsLocked:
                    // Dialog
                    title = Strings.Sca_Error_CredentialsLocked_Title;
                    message = Strings.Sca_Error_CredentialsLocked_Message;
                    secondBtn = Strings.Common_Button_Retry;
                    firstBtnText = Strings.Common_Button_Close;
                    break;
                case ScaErrorType.RegistrationErased:
                    // Dialog
                    title = Strings.Sca_Error_RegistrationErased_Title;
                    message = Strings.Sca_Error_RegistrationErased_Message;
                    firstBtnText = Strings.Common_Button_Ok;
                    break;
                case ScaErrorType.SessionExpired:
                    title = Strings.Sca_Error_SessionExpired_Title;
                    message = Strings.Sca_Error_SessionExpired_Message;
                    firstBtnText = Strings.Common_Button_Ok;
                    break;
                case ScaErrorType.TransactionNotFound:
                    // With isRegistration true, this gives a timeout title and message with both
                    // button texts empty; with false, it gives the transaction-not-found texts and
                    // a Retry button only.
                    title = isRegistration ? Strings.Common_PopIn_Timeout : Strings.Sca_Error_TransactionNotFound_Title;
                    message = isRegistration ? Strings.Biometrics_Operation_Timeout : Strings.Sca_Error_TransactionNotFound_Message;
                    firstBtnText = isRegistration ? string.Empty : Strings.Common_Button_Retry;
                    secondBtn = string.Empty;
                    break;
                // Uses a general service-unavailable title with an empty message instead of
                // SCA-specific wording.
                case ScaErrorType.PasswordExpired:
                    title = Strings.EmptyState_ServiceNotAwailable;
                    message = string.Empty;
                    firstBtnText = Strings.Common_Button_Retry;
                    break;
                // The failure text goes in the title while the message stays empty.
                case ScaErrorType.RegistrationFailed:
                    title = Strings.Sca_Error_Device_Registration_Failure_Message;
                    message = string.Empty;
                    firstBtnText = Strings.More_Text_QA;
                    secondBtn = Strings.More_Text_ContactUs;
                    break;
                case ScaErrorType.NotFriendly:
                    title = Strings.Sca_Error_Unknown_Title;
                    message = Strings.Sca_Error_Unknown_Message;
                    firstBtnText = Strings.Common_Button_Ok;
                    break;
            }

            return new ScaErrorData(title, message, secondBtn, firstBtnText);
        }

        /// <summary>
        /// Separate from the InvalidCredentials case above: it uses setup-specific title and
        /// message texts, an empty second button, and Retry as the first button.
        /// </summary>
        public static ScaErrorData GetExceptionDataForInvalidCredentials()
        {
            return new ScaErrorData(
                Strings.Sca_Error_Setup_InvalidCredentials_Title,
                Strings.Sca_Error_Setup_InvalidCredentials_Message,
                string.Empty,
                Strings.Common_Button_Retry);
        }
    }
}
