using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Notification;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Essentials;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services
{
    /// <summary>
    /// Subscribes the device's push token for the user's cards and accounts, and unsubscribes it.
    /// The user's choice is kept per user in "{UserName}_NotificationEnabled" (written by the
    /// settings screens); notifications are on until the user turns them off.
    /// </summary>
    public class NotificationService : INotificationService
    {
        private const string NotificationTokenKey = "NotificationToken";
        private const string OsType = "android";

        private readonly INotificationApi _notificationApi;
        private readonly ICardsService _cardsService;
        private readonly ISecureStorage _secureStorage;
        private readonly IPreferences _preferences;

        public NotificationService(INotificationApi notificationApi,
            ICardsService cardsService,
            ISecureStorage secureStorage,
            IPreferences preferences)
        {
            _notificationApi = notificationApi;
            _cardsService = cardsService;
            _secureStorage = secureStorage;
            _preferences = preferences;
        }

        private string NotificationEnabledKey => string.Format(PreferencesKeys.NotificationEnabled, _preferences.UserName);

        public bool GetStatus()
        {
            return _preferences.Get(NotificationEnabledKey, true);
        }

        public async Task UnregisterAndClearAsync(CancellationToken cancellationToken)
        {
            await UnregisterAllCardsAsync(NotificationMode.Full, cancellationToken).ConfigureAwait(false);

            _preferences.Remove(NotificationEnabledKey);
        }

        /// <summary>
        /// Full and StayConnectedToCards come from the user turning notifications on and always
        /// subscribe; the other modes subscribe only while notifications are on.
        /// </summary>
        public async Task RegisterAllCardsAsync(NotificationMode notificationMode, CancellationToken cancellationToken)
        {
            var isTurnedOnByUser = notificationMode == NotificationMode.Full || notificationMode == NotificationMode.StayConnectedToCards;
            if (!isTurnedOnByUser && !GetStatus())
            {
                return;
            }

            var cards = await _cardsService.GetCardsAsync(UpdateMode.Default, cancellationToken).ConfigureAwait(false);
            await SendAsync(true, cards, cancellationToken).ConfigureAwait(false);
        }

        public Task RegisterCardAsync(Card cardToRegister, CancellationToken cancellationToken)
        {
            if (!GetStatus())
            {
                return Task.CompletedTask;
            }

            return SendAsync(true, new[] { cardToRegister }, cancellationToken);
        }

        /// <summary>
        /// Unsubscribes the cards stored on the device, without asking the server (the session may
        /// be gone: logout after the account was deleted).
        /// </summary>
        public async Task UnregisterAllCardsAsync(NotificationMode notificationMode, CancellationToken cancellationToken)
        {
            var cards = await _cardsService.GetCardsAsync(UpdateMode.Cache, cancellationToken).ConfigureAwait(false);
            await SendAsync(false, cards, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Nothing is sent before the device has a push token or when there is no card.
        /// </summary>
        private async Task SendAsync(bool subscribe, IEnumerable<Card> cards, CancellationToken cancellationToken)
        {
            var registrationId = await _secureStorage.GetAsync(NotificationTokenKey).ConfigureAwait(false);
            var cardList = cards?.Where(card => card != null).ToList();
            if (string.IsNullOrEmpty(registrationId) || cardList == null || cardList.Count == 0)
            {
                return;
            }

            var cardNotifications = cardList
                .Select(card => new CardNotifications { card_class = card.CardClass, card_ref = card.CardReference })
                .ToList();
            var accountNotifications = cardList
                .Where(card => !string.IsNullOrEmpty(card.AccountReference))
                .Select(card => new AccountNotifications { account_class = card.CardClass, account_ref = card.AccountReference })
                .ToList();

            if (subscribe)
            {
                await _notificationApi.SendTokenAsync(cardNotifications, registrationId, accountNotifications, OsType, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                await _notificationApi.DeleteTokenAsync(cardNotifications, registrationId, accountNotifications, OsType, cancellationToken).ConfigureAwait(false);
            }
        }
    }
}
