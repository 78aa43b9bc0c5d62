/*
 * Tap-and-pay wallet contract. It registers a change callback, checks the Google API connection,
 * starts card provisioning and gets or creates the wallet id. It also reads status, default state
 * and deletion for cards identified by dPanId.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Droid.Base;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Services.Payment.GPay
{
    public interface ITapAndPayService
    {
        void RegisterForChanges(System.Action callback);

        /// <summary>
        /// Takes no argument, so it cannot target one specific callback.
        /// </summary>
        void UnRegisterForChanges();

        bool IsGoogleApiConnected();

        /// <summary>
        /// Unlike the other async members, this takes no cancellation token. It needs the activity
        /// plus card, profile, encrypted data and integer network and provider codes.
        /// </summary>
        Task<string> StartTapAndPayAsync(ActivityBase activity, Card card, UserProfile userProfile, string encryptedData, int network, int serviceProvider);

        Task<string> CreateOrGetWalletIdAsync(ActivityBase activity, CancellationToken cancellationToken);

        Task<string> GetWalletIdAsync(CancellationToken cancellationToken);

        Task<DigitalCardStatus> GetDigitalCardStatusAsync(string dPanId, CancellationToken cancellationToken);

        Task<bool> IsDefaultPaymentCardAsync(string dPanId, CancellationToken cancellationToken);

        Task<bool> SetAsDefaultCardAsync(ActivityBase activity, string dPanId, CancellationToken cancellationToken);

        Task<DigitizationDeletionStatus> DeletePaymentCardAsync(ActivityBase activity, string dPanId, CancellationToken cancellationToken);
    }
}
