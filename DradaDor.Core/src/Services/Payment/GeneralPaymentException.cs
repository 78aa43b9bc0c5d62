/*
 * Carries a payment failure with the wallet provider it came from, plus optional hints (an error
 * message kind and a requested user action) that PaymentManager.HandleGeneralPaymentExceptionAsync
 * turns into a dialog, a settings page or a rethrow.
 */
using System;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Payment
{
    [Serializable]
    public partial class GeneralPaymentException : Exception
    {
        public bool Retry { set; private get; }
        public int ErrorCode { get; set; }

        public RequestUserActions? RequestUserAction { get; set; }
        public ContactLessPayment WalletProvider { set; private get; }
        public GeneralPaymentErrorMessage? ErrorMessage { get; set; }

        public GeneralPaymentException()
        {
        }

        public GeneralPaymentException(ContactLessPayment walletProvider, string message, bool retry = false) :
            base(message)
        {
            Retry = retry;
            WalletProvider = walletProvider;
        }

        /// <summary>
        /// Leaves Retry at its default of false; only the message-only constructor sets it.
        /// </summary>
        public GeneralPaymentException(ContactLessPayment walletProvider, string message, Exception exception) :
            base(message, exception)
        {
            WalletProvider = walletProvider;
        }
    }
}
