/*
 * Builds the list of wallet payment buttons for one card. SetPaymentInformationAsync asks the
 * payment manager for its providers and queries each one concurrently for the card's payment
 * visual and digital card status. It keeps one button per provider whose visual names a button,
 * paired with that provider's status. WalletButtons is replaced only once every query has
 * finished, and pressing a button runs the caller-supplied command.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Services.Payment;
using DradaDor.Models;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Core.Modules.Home
{
    public class WalletButtonsCellViewModel : CellViewModelBase
    {
        private readonly IPaymentManager _paymentManager;
        private readonly Card _card;

        public List<(PaymentButtonType, Models.Enums.DigitalCardStatus)> WalletButtons { get; private set; }

        public override Enum CellType => HomeCellType.Wallet;

        public IAsyncCommand<PaymentButtonType> NavigateToWalletAsyncCommand { get; }

        public WalletButtonsCellViewModel(Card card, IAsyncCommand<PaymentButtonType> walletCommand, IPaymentManager paymentManager)
        {
            _paymentManager = paymentManager;
            _card = card;

            NavigateToWalletAsyncCommand = walletCommand;
        }

        public async Task SetPaymentInformationAsync(CancellationToken cancellationToken)
        {
            // Without a card, or when the manager returns no provider list, WalletButtons is left
            // unchanged, which means null if it was never set.
            if (_card == null)
            {
                return;
            }

            var allTasks = new List<Task>();

            var tasks = new List<(Task<PaymentCardVisual> paymentVisual, Task<Models.Enums.DigitalCardStatus> digitalCardStatus)>();
            var paymentProviders = await _paymentManager.GetPaymentProvidersAsync(cancellationToken);

            if (paymentProviders is null) return;

            foreach (IPaymentFacade provider in paymentProviders)
            {
                var getPaymentVisualTask = provider.GetPaymentCardVisualAsync(_card, cancellationToken);
                // Both calls for a provider start before either is awaited, so all providers are
                // queried at the same time.
                var getDigitalCardStatusTask = provider.GetDigitalCardStatusAsync(_card, cancellationToken);

                allTasks.Add(getPaymentVisualTask);
                allTasks.Add(getDigitalCardStatusTask);

                tasks.Add((getPaymentVisualTask, getDigitalCardStatusTask));
            }

            // Any faulted query makes this await throw, so no buttons are published in that case.
            await Task.WhenAll(allTasks);

            cancellationToken.ThrowIfCancellationRequested();

            var paymentButtons = new List<(PaymentButtonType, Models.Enums.DigitalCardStatus)>();

            foreach ((Task<PaymentCardVisual> paymentVisual, Task<Models.Enums.DigitalCardStatus> digitalCardStatusTask) in tasks)
            {
                // These tasks have already completed, so the awaits only read their results;
                // buttons keep the order the providers came in.
                PaymentCardVisual visual = await paymentVisual;
                Models.Enums.DigitalCardStatus digitalCardStatus = await digitalCardStatusTask;

                cancellationToken.ThrowIfCancellationRequested();

                // Providers with no visual, or whose visual reports None, add no button.
                if (!(visual is null) && visual.PaymentButton != PaymentButtonType.None)
                {
                    paymentButtons.Add((visual.PaymentButton, digitalCardStatus));
                }
            }

            WalletButtons = paymentButtons;
        }
    }
}
