/*
 * Shows a cell's wallet payment buttons and routes their clicks. Each SetData hides all four
 * buttons, then shows only those listed in the view model's WalletButtons and configures EPay and
 * GPay from the listed DigitalCardStatus. SmsPay, GPay and QR clicks run the view model's
 * NavigateToWalletAsyncCommand fire-and-forget with the matching PaymentButtonType. EPay clicks go
 * through the command passed to the constructor. Handlers are attached in SubscribeToEvents and
 * detached in UnsubscribeFromEvents.
 */
using System;
using Android.Views;
using DradaDor.Core.Modules.Home;
using DradaDor.Base.Commands;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Controls;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Core.HomePage
{
    public class WalletButtonsCellViewHolder : ViewHolderBase<WalletButtonsCellViewModel>
    {
         /// <summary>
         /// Command supplied by the holder's creator and used only for EPay clicks.
         /// </summary>
         private readonly IAsyncCommand<PaymentButtonType> _navigateToWalletAction;
        private CustomSmsPayButton _smsPayButton;
        private CustomEpayButton _ePayButton;
        private CustomGPayButton _gPayButton;
        private CustomQrCodeButton _qrCodeButton;

        public WalletButtonsCellViewHolder(View itemView, IAsyncCommand<PaymentButtonType> navigateToWalletAction) : base(itemView)
        {
            _navigateToWalletAction = navigateToWalletAction;
        }

        public override void SetData(CellViewModelBase cellViewModel)
        {
            base.SetData(cellViewModel);
            SetupPaymentButton();
        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            _smsPayButton = itemView.FindViewById<CustomSmsPayButton>(Resource.Id.home_wallet_smspay);
            _ePayButton = itemView.FindViewById<CustomEpayButton>(Resource.Id.home_wallet_epay);
            _gPayButton = itemView.FindViewById<CustomGPayButton>(Resource.Id.home_wallet_gpay);
            _qrCodeButton = itemView.FindViewById<CustomQrCodeButton>(Resource.Id.home_wallet_qr);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            if (_smsPayButton != null)
                _smsPayButton.Click += NavToSmsPayment;
            if (_ePayButton != null)
                _ePayButton.Click += NavToWalletEpay;
            if (_gPayButton != null)
                _gPayButton.Click += NavToWalletGPay;
            if (_qrCodeButton != null)
                _qrCodeButton.Click += NavToWalletQr;
        }

        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();

            if (_smsPayButton != null)
                _smsPayButton.Click -= NavToSmsPayment;
            if (_ePayButton != null)
                _ePayButton.Click -= NavToWalletEpay;
            if (_gPayButton != null)
                _gPayButton.Click -= NavToWalletGPay;
            if (_qrCodeButton != null)
                _qrCodeButton.Click -= NavToWalletQr;
        }

        private void NavToSmsPayment(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(CellViewModel?.NavigateToWalletAsyncCommand?.ExecuteAsync(PaymentButtonType.SmsPay), CellViewModel.ErrorHandler);
        }

        private void NavToWalletGPay(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(CellViewModel?.NavigateToWalletAsyncCommand?.ExecuteAsync(PaymentButtonType.GPay),
                CellViewModel?.ErrorHandler);
        }

        private void NavToWalletEpay(object sender, EventArgs e)
        {
            // Runs the injected command through Execute rather than the cell view model's command
            // through FireAndForgetSafeAsync.
            _navigateToWalletAction?.Execute(PaymentButtonType.EPay);
        }

        private void NavToWalletQr(object sender, EventArgs e)
        {
            TaskUtilities.FireAndForgetSafeAsync(CellViewModel?.NavigateToWalletAsyncCommand?.ExecuteAsync(PaymentButtonType.QRCode),
                CellViewModel?.ErrorHandler);
        }

        private void SetupPaymentButton()
        {
            // Every button is hidden first, so one shown by an earlier binding does not stay
            // visible when the new list omits it.
            if (_smsPayButton != null)
                _smsPayButton.Visibility = ViewStates.Gone;
            if (_ePayButton != null)
                _ePayButton.Visibility = ViewStates.Gone;
            if (_gPayButton != null)
                _gPayButton.Visibility = ViewStates.Gone;
            if (_qrCodeButton != null)
                _qrCodeButton.Visibility = ViewStates.Gone;

            if (CellViewModel?.WalletButtons == null)
                return;

            // Each entry pairs a button type with a card status. If a type appears twice, the
            // later entry's settings win.
            foreach (var (buttonPayment, buttonStatus) in CellViewModel.WalletButtons)
            {
                switch (buttonPayment)
                {
                    case PaymentButtonType.EPay:
                        // Example: Available gives SetupButton(true, true), CHForceDebit gives
                        // (false, false), and any other status gives (true, false).
                        bool isActive = buttonStatus == DigitalCardStatus.Available;
                        bool isNotCHForceDebit = buttonStatus != DigitalCardStatus.CHForceDebit;

                        if (_ePayButton != null)
                        {
                            _ePayButton.Visibility = ViewStates.Visible;
                            _ePayButton.SetupButton(isNotCHForceDebit, isActive);
                        }
                        break;

                    case PaymentButtonType.GPay:
                        // GPay takes only the active flag: true for Available, false otherwise.
                        bool isGpayActive = buttonStatus == DigitalCardStatus.Available;
                        if (_gPayButton != null)
                        {
                            _gPayButton.Visibility = ViewStates.Visible;
                            _gPayButton.SetupButton(isGpayActive);
                        }
                        break;

                    // QR and SmsPay ignore the status and are simply shown.
                    case PaymentButtonType.QRCode:
                        if (_qrCodeButton != null)
                            _qrCodeButton.Visibility = ViewStates.Visible;
                        break;

                    case PaymentButtonType.SmsPay:
                        if (_smsPayButton != null)
                            _smsPayButton.Visibility = ViewStates.Visible;
                        break;
                }
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Once cleared, the null checks in the other methods turn later calls into no-ops.
            _ePayButton = null;
            _gPayButton = null;
            _qrCodeButton = null;
            _smsPayButton = null;
        }
    }
}
