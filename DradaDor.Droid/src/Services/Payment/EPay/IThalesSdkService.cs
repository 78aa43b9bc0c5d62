using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;
using DradaDor.Core.Services.Payment;
using DradaDor.Core.Services.Payment.Providers.EPay;
using DradaDor.Droid.Services.Payment.EPay.Listeners;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Payment;

namespace DradaDor.Droid.Services.Payment.EPay
{
    /// <summary>
    /// Thin layer over the Thales wallet SDK; most methods take the tokenized card id, not the
    /// digital one.
    /// </summary>
    public interface IThalesSdkService
    {
        /// <summary>
        /// Everything below needs InitSdkAsync to have finished.
        /// </summary>
        bool IsSdkInitialized();

        Task SetAsDefaultPaymentCardAsync(string tokenizedCardId, CancellationToken cancellationToken);

        Task UnsetDefaultPaymentCardAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Takes the digital card id; use GetDigitalCardId to get it from a tokenized id.
        /// </summary>
        Task<DigitizationDeletionStatus> DeletePaymentCardAsync(string digitalCardId, CancellationToken cancellationToken);

        /// <summary>
        /// Get the digital card id (dCardId) corresponding to the tokenized card id (tCardId)
        /// </summary>
        string GetDigitalCardId(string tokenizedCardId);

        Task<List<TokenInformation>> GetTokensListAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Tokenized id of the default payment card.
        /// </summary>
        Task<string> GetDefaultPaymentCardTokenizedIdAsync(CancellationToken cancellationToken);

        Task<bool> IsDefaultPaymentCardAsync(string tokenizedCardId, CancellationToken cancellationToken);

        Task<DigitalCardStatus> GetPaymentCardStatusAsync(string tokenizedCardId, CancellationToken cancellationToken);

        /// <summary>
        /// TriggerPaymentAsync and CancelPaymentAsync start and stop a contactless payment.
        /// </summary>
        Task TriggerPaymentAsync(CancellationToken cancellationToken);

        Task CancelPaymentAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Retrieve the terms and condition from the Dalmevik SDK
        /// </summary>
        /// <returns>A wrapper with information about the terms and conditions</returns>
        Task<ITermsAndConditions> GetTermsAndConditionsAsync(
            string digitizationDataEncryptedPassData,
            CancellationToken cancellationToken);

        /// <summary>
        /// Digitize card with authentication data and set it as default
        /// </summary>
        /// <param name="termsAndConditionSession">terms and condition session returned by the Dalmevik SDK when retrieving terms and conditions</param>
        /// <param name="authenticationData">base64 encoded version of the terms and condition bytes</param>
        /// <param name="language">The country code of your language. (e.g. "fr" , "en")</param>
        Task<ThalesCardDigitizationResult> DigitizeAndSetDefaultCardAsync(
            ITermsAndConditionSession termsAndConditionSession,
            string authenticationData,
            string language,
            CancellationToken cancellationToken);

        /// <summary>
        /// Refills payment keys for the card, needed when it runs out of them.
        /// </summary>
        Task ReplenishTokensAsync(string tokenizedCardId, CancellationToken cancellationToken);

        /// <summary>
        /// Clears the SDK's local data; cards must be digitized again afterwards.
        /// </summary>
        void WipeSdkData();

        /// <summary>
        /// Check if the Epay motor (Thales SDK) is the default payment service or not
        /// </summary>
        /// <returns>True if the Epay motor is the current default payment service</returns>
        bool IsDefaultPaymentService();

        /// <summary>
        /// Set the ePay motor as the default payment service
        /// </summary>
        bool SetDefaultPaymentService();

        /// <summary>
        /// Unset the ePay motor as the default payment service
        /// </summary>
        bool UnsetDefaultPaymentService();

        /// <summary>
        /// language is passed on to the SDK together with the wallet configuration.
        /// </summary>
        Task InitSdkAsync(WalletConfiguration configuration, string language, CancellationToken cancellationToken);

        /// <summary>
        /// Enrolls the wallet with the activation code unless it is already enrolled.
        /// </summary>
        Task EnrollIfNeededAsync(string languageCode, byte[] activationCode, CancellationToken cancellationToken);

        void SetupCDCVM();

        /// <summary>
        /// Register and unregister must be paired so the receiver does not leak.
        /// </summary>
        void RegisterMgConfigurationChangedReceiver();

        void UnRegisterMgConfigurationChangedReceiver();
    }
}
