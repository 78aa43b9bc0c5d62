/*
 * File names of Lottie animation JSON assets for progress, error and success, payment sending,
 * card digitization and fingerprint payment authentication states.
 */
namespace DradaDor.Droid.Helpers
{
    public static class LottieResourcesHelper
    {
        /// <summary>
        /// The values are asset file names, so renaming an animation file means changing the
        /// matching constant here.
        /// </summary>
        public const string InProgress = "animation_in_progress.json";
        public const string Error = "animation_error.json";
        public const string Success = "animation_success_green.json";
        public const string PaymentTransactionCompleted = "animation_payment_sent.json";

        public const string PaymentTransactionMoveCloser = "animation_payment_move_closer.json";

        public const string PaymentDigitizationInProgress = "animation_card_digit.json";
        public const string PaymentDigitizationCompleted = "animation_card_digit_completed.json";
        public const string PaymentDigitizationFail = "animation_card_digit_fail.json";

        public const string PaymentAuthFingerPrintInProgress = "animation_payment_auth_fingerprint.json";
        public const string PaymentAuthFingerPrintError = "animation_payment_auth_fingerprint_error.json";
    }
}
