/*
 * Callbacks IEpayAuthenticationController reports to: an error with code, message and typed cause,
 * a failure, a help hint, or success.
 */
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Services.Payment
{

    public interface IPaymentAuthListener
    {
        void OnVerifyError(int errorCode, string errorMessage, PaymentAuthError paymentAuthError);

        void OnVerifyFailed();

        void OnVerifyHelp(int helpCode, string helpMessage);

        void OnVerifySuccess();
    }
}
