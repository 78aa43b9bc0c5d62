/*
 * Maps the payment button the user pressed to the ContactLessPayment state it stands for. Wallet
 * and QR buttons map one to one, several informational buttons collapse into a single Information
 * state, and None or any unlisted value throws.
 */
using System;

using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Helpers
{
    public static class PaymentHelper
    {
        /// <summary>
        /// Gets the payment button type to contact less payment.
        /// </summary>
        /// <returns>The <see cref="ContactLessPayment"/>corresponding status.</returns>
        /// <param name="paymentButtonType">Payment button type.</param>
        /// <exception cref="ArgumentOutOfRangeException">If status is out of range.</exception>
        public static ContactLessPayment PaymentButtonTypeToContactLessPayment(PaymentButtonType paymentButtonType)
        {
            switch (paymentButtonType)
            {
                // The wallet buttons open their own provider.
                case PaymentButtonType.Epay:
                    return ContactLessPayment.Epay;
                case PaymentButtonType.GPay:
                    return ContactLessPayment.GooglePay;
                case PaymentButtonType.MerchantEmvQrCode:
                    return ContactLessPayment.MerchantEmvQrCode;
                case PaymentButtonType.LockIsOpened:
                    return ContactLessPayment.Unlocked;
                // These four buttons all lead to the same Information state, so callers cannot
                // tell them apart from the result.
                case PaymentButtonType.InfoEdebitHistory:
                case PaymentButtonType.MerchantIdentification:
                case PaymentButtonType.InfoEmvQrCode:
                case PaymentButtonType.EdebitInformationReadOnly:
                    return ContactLessPayment.Information;
                case PaymentButtonType.LockIsNotAvailable:
                    return ContactLessPayment.NotAvailable;
                case PaymentButtonType.MerchantQrCodeNotAvailable:
                    return ContactLessPayment.NotAvailableDueToPartner;
                // None throws ArgumentException while unlisted values throw
                // ArgumentOutOfRangeException, so a caller catching only
                // ArgumentOutOfRangeException misses None, while catching ArgumentException covers
                // both.
                case PaymentButtonType.None:
                    throw new ArgumentException("No payment button type none clickable");
                default:
                    throw new ArgumentOutOfRangeException($"Unknown button type : {paymentButtonType}");
            }
        }
    }
}
