/*
 * Maps EPay payment service error codes to a transaction error priority. Card problems are
 * critical, SDK state and permission problems are high, and a point-of-sale disconnect is normal.
 */
using DradaDor.Core.Services.Payment.Providers.EPay.Enum;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
namespace DradaDor.Droid.Services.Payment.EPay
{
    public static class ThalesErrorsManager
    {
        public static EPayPaymentTransactionErrorPriority GetPriority(EpayPaymentServiceErrorCode error) => error switch
        {
            EpayPaymentServiceErrorCode.CardNotExisting or
            EpayPaymentServiceErrorCode.CardSuspended or
            EpayPaymentServiceErrorCode.NoDefaultCard   => EPayPaymentTransactionErrorPriority.Critical,

            EpayPaymentServiceErrorCode.OperationNotAllowed or
            EpayPaymentServiceErrorCode.BiofpConditionNotSatisfied or
            EpayPaymentServiceErrorCode.CardOutOfPaymentKeys or
            EpayPaymentServiceErrorCode.PaymentNotAllowedSdkInitOngoing or
            EpayPaymentServiceErrorCode.PaymentNotAllowedSdkNotInitialized or
            EpayPaymentServiceErrorCode.PaymentNotAllowedUpgradeNeeded or
            EpayPaymentServiceErrorCode.PaymentWrongState => EPayPaymentTransactionErrorPriority.High,

            EpayPaymentServiceErrorCode.PosCommDisconnected => EPayPaymentTransactionErrorPriority.Normal,

            _ => (EPayPaymentTransactionErrorPriority)(-1)
        };
    }
}
