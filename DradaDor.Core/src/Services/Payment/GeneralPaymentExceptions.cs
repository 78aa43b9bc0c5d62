using System;
using DradaDor.Models.Payment;

namespace DradaDor.Core.Services.Payment
{
    /// <summary>
    /// Carries a typed reason so IPaymentManager.HandleGeneralPaymentExceptionAsync can choose the
    /// response without parsing text.
    /// </summary>
    public partial class GeneralPaymentException : Exception
    {
        /// <summary>
        /// No message is passed to the base Exception, so Message holds the default text; the
        /// reason lives only in the enum.
        /// </summary>
        public GeneralPaymentException(GeneralPaymentErrorMessage generalPaymentErrorMessage)
        {
            GeneralPaymentErrorMessage = generalPaymentErrorMessage;
        }

        public GeneralPaymentErrorMessage GeneralPaymentErrorMessage { get; }
    }

    /// <summary>
    /// Reasons a payment or digitization flow stops for good.
    /// </summary>
    public enum GeneralPaymentErrorMessage
    {
        FPANNotEligible,
        GPayCommonError,
        GPayMisconfigured,
        GPayInternalError,
        MaxNumberOfDigitizations,
        RedFlow,
        EnrollmentServiceUnavailable,
        TermsAndConditionsTimedOut,
        TermsAndConditionsNotLoaded,

        // Names the wallet facades (006) use.
        Unknown,
        Generic,
        GeneralErrorMessage,
        NotEnrolled,
        AuthenticationFailure,
        UserInteractionRequired,
        NotAvailableOnDevice,

        // The Android wallet facade's name for the card's digitization limit reached.
        TokensLimitReached = MaxNumberOfDigitizations,

        // The Google Pay facade's name for the same limit (a card at the maximum digitizations).
        CanNotBeWehRegisteredForPayments = MaxNumberOfDigitizations,
    }
}
