using System;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.Payment
{
    /// <summary>
    /// Describes a card's enrollment in a payment wallet.
    /// </summary>
    public class PaymentDigitizationEventArgs : EventArgs
    {
        private readonly bool _isDefault;

        /// <summary>
        /// Initializes a new instance of the <see cref="PaymentDigitizationEventArgs" /> class.
        /// </summary>
        /// <param name="cardReference">The card reference.</param>
        /// <param name="digitalCardStatus">The status of the digital card.</param>
        /// <param name="isDefault">If the card is default or not.</param>
        /// <param name="cardDigitizationProgressStatus">
        /// The status of the progress of the card's enrollment in the payment wallet.
        /// </param>
        public PaymentDigitizationEventArgs(string cardReference,
            DigitalCardStatus digitalCardStatus, bool isDefault,
            CardDigitizationStatus cardDigitizationProgressStatus)
        {
            CardReference = cardReference;
            DigitalCardStatus = digitalCardStatus;
            // Stored but never exposed, so handlers cannot read whether the card is the default.
            _isDefault = isDefault;
            CardDigitizationProgressStatus = cardDigitizationProgressStatus;
        }

        /// <summary>
        /// Gets the card reference.
        /// </summary>
        public string CardReference { get; }

        /// <summary>
        /// Gets the digital card status.
        /// </summary>
        public DigitalCardStatus DigitalCardStatus { get; }

        /// <summary>
        /// Gets the status of the progress of the digitalization.
        /// </summary>
        public CardDigitizationStatus CardDigitizationProgressStatus { get; }
    }
}
