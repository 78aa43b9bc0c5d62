/*
 * Exception for a QR code transaction that does not succeed. It stores the result type it ended
 * with, such as Aborted, in a private field.
 */
using System;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Services.Payment.Providers.QrCodePay
{
    public class QrCodeTransactionException : Exception
    {
        private readonly MerchantEmvTransactionResultType merchantEmvTransactionResultType;

        public QrCodeTransactionException(string message, MerchantEmvTransactionResultType merchantEmvTransactionResultType)
            : base(message)
        {
            this.merchantEmvTransactionResultType = merchantEmvTransactionResultType;
        }
    }
}
