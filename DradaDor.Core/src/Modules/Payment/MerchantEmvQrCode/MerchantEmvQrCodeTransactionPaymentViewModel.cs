/*
 * Drives the payment screen shown after a merchant EMV QR code is scanned. StartAsync reads the
 * card parameter, parses the QR data and builds a list of cells whose layout depends on whether
 * the code is static, dynamic or a cancellation. For static codes the user types the amount and
 * tip, and each edit recomputes the shared total shown in the total cell. The navigate command
 * checks the amount, copies the typed values onto the parsed code, asks for biometric
 * authentication when the device is secured, and then sends the payment through the merchant
 * service. After a response or a service error, the result goes to the status screen, and the
 * cards cache is invalidated only when the payment is approved.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Bootstrap;
using DradaDor.Base.Commands;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Biometric;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.MerchantEmv;
using DradaDor.Core.Services.Payment.Providers.QrCodePay;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Payment.MerchantEmvQrCode;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.ErrorManagement.Exceptions;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeTransactionPaymentViewModel : ListViewModelWithRetryBase
    {
        private readonly string Tag;
        private static string NavigationKey => "MerchantEmvQrCodePaymentTransaction";
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly IMerchantEmvService _merchantEmvService;
        private readonly IBiometricService _biometricService;
        private readonly IBrowserService _browserService;
        private readonly IEmvQrCodeParser _emvQrCodeParser;
        private readonly ICardsService _cardsService;
        private readonly IAmountDisplayService _amountDisplayService;
        private readonly ICountryFeaturesConfigurationProvider _countryFeaturesConfigurationProvider;
        private readonly IFactory<ILocalizedValidator> _localizedValidatorFactory;

        /// <summary>
        /// Backing list for the screen; PopulateCellViewsAsync fills it directly and raises the
        /// change notification once, after the last cell is added.
        /// </summary>
        private List<CellViewModelBase> _cellViewModels;
        private QrCardParameter _parameter;
        private EmvQrCode _emvQrCode;
        /// <summary>
        /// Set only for static, non-cancellation codes; in every other layout it stays null, and
        /// the validity check before sending then does not block.
        /// </summary>
        private MerchantEmvQrCodeAmountCellViewModel _amountCellViewModel;
        private MerchantEmvQrCodeAmountCellViewModel _tipsCellViewModel;

        /// <summary>
        /// Total cell, updated in place when either amount field changes; it is not created for
        /// cancellations, so updates are skipped there.
        /// </summary>
        private MerchantEmvQrCodeLeftTitleRightAmountCellViewModel _totalAmountViewModel;
        /// <summary>
        /// Amount plus tip, shared by PopulateCellViewsAsync (initial value) and AmountChangedAsync
        /// (recomputed after each edit).
        /// </summary>
        private decimal _totalAmount;

        private string _buttonTitle;
        private string _termsAndConditionsLink;

        public IAsyncCommand<bool> KeyguardResponseReceivedAsyncCommand { get; }
        public IAsyncCommand CancelAsyncCommand { get; }
        public IAsyncCommand NavigateAsyncCommand { get; }

        /// <summary>
        /// Both the amount and tip commands run the same handler, so an edit in either field
        /// recomputes the whole total.
        /// </summary>
        private readonly IReverseAsyncCommand _amountChangedAsyncCommand;
        private readonly IReverseAsyncCommand _tipsChangedAsyncCommand;
        private readonly IReverseAsyncCommand _termsAncConditionsClickedAsyncCommand;

        public string ButtonTitle
        {
            get => _buttonTitle;
            set => Set(ref _buttonTitle, value);
        }

        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            protected set => Set(ref _cellViewModels, value);
        }

        /// <summary>
        /// Reports zero rather than null while the list has not been built or after Cleanup has
        /// cleared it.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count ?? 0;
        public MerchantEmvQrCodeTransactionPaymentViewModel(ITaskManagerFactory taskManagerFactory,
                                                            ICacheUpdateService cacheUpdateService,
                                                            IScaManager scaManager,
                                                            IEventTracker eventTracker,
                                                            INavigationService navigationService,
                                                            IMerchantEmvService merchantEmvService,
                                                            IBiometricService biometricService,
                                                            IBrowserService browserService,
                                                            IEmvQrCodeParser emvQrCodeParser,
                                                            ICardsService cardsService,
                                                            IAmountDisplayService amountDisplayService,
                                                            ICountryFeaturesConfigurationProvider countryFeaturesConfigurationProvider,
                                                            IFactory<ILocalizedValidator> localizedValidatorFactory)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _merchantEmvService = merchantEmvService;
            _biometricService = biometricService;
            _browserService = browserService;
            _emvQrCodeParser = emvQrCodeParser;
            _cardsService = cardsService;
            _amountDisplayService = amountDisplayService;
            _countryFeaturesConfigurationProvider = countryFeaturesConfigurationProvider;
            _localizedValidatorFactory = localizedValidatorFactory;
            _amountChangedAsyncCommand = Command.ReverseAsync(ExecuteAmountChangedAsync);
            _tipsChangedAsyncCommand = Command.ReverseAsync(ExecuteAmountChangedAsync);
            _termsAncConditionsClickedAsyncCommand = Command.ReverseAsync(ExecuteTermsAndConditionsClickedAsync);
            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            NavigateAsyncCommand = Command.Async(ExecuteNavigateToMerchantEmvQrCodePaymentValidationAsync);
            KeyguardResponseReceivedAsyncCommand = Command<bool>.Async(ExecuteBiometricResponseReceivedAsync);
        }


        /// <summary>
        /// Forwards the keyguard result to the biometric service's own command; the result of an
        /// authentication started elsewhere arrives here.
        /// </summary>
        private Task ExecuteBiometricResponseReceivedAsync(bool result)
        {
            return _biometricService.KeyguardAsyncCommand?.ExecuteAsync(result);
        }

        /// <summary>
        /// Runs the recomputation through the task manager so that it receives a cancellation
        /// token.
        /// </summary>
        private Task ExecuteAmountChangedAsync()
        {
            return TaskManager.ExecuteWithCancellationToken(AmountChangedAsync);
        }

        /// <summary>
        /// A field with no parsable value counts as zero, e.g. amount 12.50 with an empty tip gives
        /// a total of 12.50, and amount 12.50 with tip 2 gives 14.50.
        /// </summary>
        private Task AmountChangedAsync(CancellationToken cancellationToken)
        {
            var mainAmount = _amountCellViewModel?.DecimalAmount.HasValue == true
                ? _amountCellViewModel.DecimalAmount.Value
                : decimal.Zero;

            var tipsAmount = _tipsCellViewModel?.DecimalAmount.HasValue == true
                ? _tipsCellViewModel.DecimalAmount.Value
                : decimal.Zero;

            _totalAmount = mainAmount + tipsAmount;

            if (_totalAmountViewModel != null)
            {
                _totalAmountViewModel.Amount = _totalAmount;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Logs the cancel click and closes the modal flow opened under this navigation key.
        /// </summary>
        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click(_parameter?.ProductReference, $"Cancel", "MerchantEmvQrCodeTransactionPayment", "CardDetails");

            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
        }

        /// <summary>
        /// A click does nothing when no terms link was found in the payment configuration;
        /// otherwise it is logged and the link opens in the in-app browser.
        /// </summary>
        private Task ExecuteTermsAndConditionsClickedAsync()
        {
            if (string.IsNullOrEmpty(_termsAndConditionsLink))
            {
                return Task.CompletedTask;
            }

            _eventTracker.Click(_parameter?.ProductReference,
                "MerchantEmvQrCodeTermsAndConditionsLinkClicked",
                "MerchantEmvQrCodeTransactionPayment",
                "None");

            return _browserService.OpenInAppAsync(_termsAndConditionsLink, true);
        }

        /// <summary>
        /// A retry restarts the whole screen, so the parameter is read again, the QR code is parsed
        /// again and every cell is rebuilt.
        /// </summary>
        protected override Task RetryAsync()
        {
            return RestartAsync();
        }

        /// <summary>
        /// The QR code is parsed only when a parameter reader is present; the raw encoded data is
        /// then kept on the parsed object. The display and card details are logged in either case,
        /// before the cells are built.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                await ReadParameterAsync();

                _emvQrCode = _emvQrCodeParser.Parse(_parameter.QrCodeEncodedData);
                _emvQrCode.RawQrCode = _parameter.QrCodeEncodedData;

                _eventTracker.Diagnostic(Tag, $@"ParsedQrCode{_emvQrCode.ToDiagnosticMessage()}");
            }
            
            _eventTracker.Display(_parameter?.ProductReference, "MerchantEmvQrCodeTransactionPayment");
            _eventTracker.Diagnostic(Tag, $"'CardClass': '{_parameter?.CardClass}', 'CardRef': '{_parameter?.CardReference}', 'CardBrand': '{_parameter?.CardBrand}', 'ProductReference': '{_parameter?.ProductReference}'");

            await PopulateCellViewsAsync(cancellationToken);
        }

        /// <summary>
        /// Builds the cells in a fixed order: a cancellation header when needed, the merchant name,
        /// transaction information, a separator, the card brand if known, then the amount section,
        /// a spacer, the total (except for cancellations) and the terms cell.
        /// </summary>
        private async Task PopulateCellViewsAsync(CancellationToken cancellationToken)
        {
            var isStatic = _emvQrCode?.QrCodeType == QrCodeType.Static;
            var isCancellation = _emvQrCode?.IsCancellation == true;
            // For a non-cancellation code, a positive amount in the parameter replaces the parsed
            // amount and tip; e.g. parameter amount 20 and tip 3 give a total of 23 whatever the
            // QR code held.
            if (_emvQrCode != null && !isCancellation)
            {
                if (_parameter.TransactionAmount > decimal.Zero)
                {
                    _emvQrCode.TransactionAmount = _parameter.TransactionAmount;
                    _emvQrCode.TipValue = _parameter.TransactionTip;
                }
                _totalAmount = _emvQrCode.TransactionAmount + _emvQrCode.TipValue;
            }

            // A zero amount leaves the editable field empty instead of showing 0.
            var amountText = _emvQrCode?.TransactionAmount == decimal.Zero ? string.Empty : _emvQrCode.ToTransactionAmount();
            var transactionInformation = _emvQrCode?.ToTransactionInformation();
            var symbol = string.Empty;

            var displayKind = await _amountDisplayService.GetBalanceAmountDisplayKindAsync(cancellationToken);

            // The numeric currency from the QR code is cast to the ISO currency enum; if this
            // lookup throws, the symbol stays empty and the amounts are shown without one.
            if (_emvQrCode != null)
            {
                try
                {
                    var isoCurrency = (CurrencyIsoCode) (short) _emvQrCode.Currency;

                    symbol = isoCurrency.GetIsoCurrencySymbol();
                }
                catch (Exception)
                {
                }
            }

            // Assigned to the field rather than the property, so no notification fires until the
            // list is complete.
            _cellViewModels = new List<CellViewModelBase>();

            if (isCancellation)
            {
                CellViewModels.Add(new MerchantEmvQrCodeTitleInformationCellViewModel(
                    Strings.MerchantEmvQrCode_Title_Cancellation_Text,
                    true,
                    UiColor.Orange));
            }

            CellViewModels.Add(new MerchantEmvQrCodeTitleInformationCellViewModel(_emvQrCode?.MerchantName ?? string.Empty,
                UiColor.Blue));

            CellViewModels.Add(new MerchantEmvQrCodeTitleInformationCellViewModel(transactionInformation,
                false,
                UiColor.Black));

            CellViewModels.Add(new MerchantEmvQrCodeSeparatorCellViewModel(UiColor.QrPaySeparator));

            // The payment configuration supplies both the terms link and the validator for the
            // amount fields; without it the screen cannot be built, so an exception is thrown.
            var paymentConfiguration = await GetPaymentConfigurationAsync(cancellationToken);

            if (paymentConfiguration == null)
            {
                throw new ArgumentNullException(nameof(paymentConfiguration));
            }

            _termsAndConditionsLink = paymentConfiguration.TermsAndConditions;

            var paymentLocalizedValidator = await _localizedValidatorFactory.GetAsync(paymentConfiguration, cancellationToken);

            if (!string.IsNullOrEmpty(_parameter?.CardBrand))
            {
                CellViewModels.Add(new MerchantEmvQrCodeTitleInformationCellViewModel(_parameter?.CardBrand,
                    true,
                    UiColor.Red));
            }

            // Static codes lead to amount entry, so the button reads Continue; dynamic codes
            // already carry the amount, so it reads Validate.
            ButtonTitle = isStatic
                ? Strings.Common_ContinueButton
                : Strings.Common_Button_Validate;

            // Static, non-cancellation codes get editable amount and tip fields, both validated by
            // the configured validator and wired to the total recomputation.
            if (isStatic && !isCancellation)
            {
                CellViewModels.Add(new MerchantEmvQrCodeTitleInformationCellViewModel(Strings.MerchantEmvQrCode_Title_Information_Text, false, UiColor.Grey));

                _amountCellViewModel = new MerchantEmvQrCodeAmountCellViewModel(Strings.MerchantEmvQrCode_With_Amount_Text, true, ErrorHandler, paymentLocalizedValidator, _amountChangedAsyncCommand, amountText);
                CellViewModels.Add(_amountCellViewModel);

                CellViewModels.Add(new MerchantEmvQrCodeTitleInformationCellViewModel(Strings.MerchantEmvQrCode_Tips_Information_Text, false, UiColor.Grey));

                // The tip is prefilled in invariant culture, so the decimal separator is always a
                // dot, e.g. 2.5 rather than 2,5; a zero tip leaves the field empty.
                _tipsCellViewModel = new MerchantEmvQrCodeAmountCellViewModel(Strings.MerchantEmvQrCode_Tips_Information_Text,
                    true,
                    ErrorHandler,
                    paymentLocalizedValidator,
                    _tipsChangedAsyncCommand,
                    _emvQrCode?.TipValue == 0 ? string.Empty : _emvQrCode?.TipValue.ToString(CultureInfo.InvariantCulture));

                CellViewModels.Add(_tipsCellViewModel);
            }
            else if (isCancellation)
            {
                CellViewModels.Add(new MerchantEmvQrCodeLeftTitleRightAmountCellViewModel(Strings.MerchantEmvQrCode_Refounded_Amount_Information_Text,
                    symbol,
                    displayKind,
                    _emvQrCode?.TransactionAmount ?? default(decimal),
                    MerchantEmvQrCodeTransactionItemType.Amount));
            }
            else
            {
                CellViewModels.Add(new MerchantEmvQrCodeLeftTitleRightAmountCellViewModel(Strings.MerchantEmvQrCode_With_Amount_Text,
                    symbol,
                    displayKind,
                    _emvQrCode?.TransactionAmount ?? default(decimal),
                    MerchantEmvQrCodeTransactionItemType.Amount));

                CellViewModels.Add(new MerchantEmvQrCodeLeftTitleRightAmountCellViewModel(Strings.MerchantEmvQrCode_Tips_Information_Text,
                    symbol,
                    displayKind,
                    _emvQrCode?.TipValue ?? default(decimal),
                    MerchantEmvQrCodeTransactionItemType.Amount));
            }
            
            var emptyCell = new MerchantEmvQrCodeEmptyCellViewModel();
            CellViewModels.Add(emptyCell);

            if (!isCancellation)
            {
                _totalAmountViewModel = new MerchantEmvQrCodeLeftTitleRightAmountCellViewModel(Strings.MerchantEmvQrCode_Total_Amount_Information_Text,
                    symbol,
                    displayKind,
                    _totalAmount,
                    MerchantEmvQrCodeTransactionItemType.Total);

                CellViewModels.Add(_totalAmountViewModel);
            }

            // The terms cell is always added; the flag passed to it is true only when the
            // configuration has a terms link.
            CellViewModels.Add(new SimpleTermsAndConditionCellViewModel(
                Strings.MerchantEmvQrCode_Terms_and_Condition,
                !string.IsNullOrEmpty(paymentConfiguration.TermsAndConditions),
                _termsAncConditionsClickedAsyncCommand));

            // Tells the view that the list has changed now that all cells are present.
            RaisePropertyChanged(nameof(CellViewModels));
        }
        
        /// <summary>
        /// Logs the click and runs the validation flow under the task manager's timeout.
        /// </summary>
        private Task ExecuteNavigateToMerchantEmvQrCodePaymentValidationAsync()
        {
            _eventTracker.Click(_parameter?.ProductReference,
                "NavigateToMerchantEmvQrCodePaymentValidation",
                "MerchantEmvQrCodeTransactionPayment",
                "MerchantEmvQrCodePaymentValidation");

            return TaskManager.ExecuteWithTimeout(NavigateToMerchantEmvQrCodePaymentValidationAsync);
        }

        private async Task NavigateToMerchantEmvQrCodePaymentValidationAsync(CancellationToken cancellationToken)
        {
            // Leaves silently when the amount field reports an invalid value; the field itself
            // shows the error. A missing field passes this check.
            if (_amountCellViewModel?.IsAmountValid == false)
            {
                return;
            }
            
            // For static codes that are not cancellations, the amounts typed by the user overwrite
            // the parsed values before they are sent. An empty field sends zero.
            if (_emvQrCode?.QrCodeType == QrCodeType.Static && _emvQrCode.IsCancellation != true)
            {
                _emvQrCode.TransactionAmount = _amountCellViewModel?.DecimalAmount ?? default;
                _emvQrCode.TipValue = _tipsCellViewModel?.DecimalAmount ?? default;

                _eventTracker.Diagnostic(Tag, $"{nameof(QrCodeType.Static)} QrCode - 'amount': '{_emvQrCode.TransactionAmount}', 'tips': '{_emvQrCode.TipValue}',");
            }

            // On a secured device the payment is sent only after a successful biometric or
            // device-credential prompt; a failed or cancelled prompt just returns to the screen.
            // An unsecured device sends the payment at once.
            if (_biometricService.IsPhoneSecure())
            {
                var biometricTry = await _biometricService.AuthenticateAsync(
                    Strings.Biometric_Emv_Qrcode_Title,
                    Strings.Biometric_Emv_Qrcode_Description,
                    Strings.Biometric_Emv_Qrcode_Subtitle,
                    Strings.Common_Button_Cancel,
                    false, true,
                    BiometricType.Any,
                    cancellationToken);

                _eventTracker.Diagnostic(Tag, $"Device is secure, Authentication result: {biometricTry.IsSuccessful}");

                if (biometricTry.IsSuccessful)
                {
                    await SendMerchantEmvQrCodePaymentAsync(cancellationToken);
                }
            }
            else
            {
                await SendMerchantEmvQrCodePaymentAsync(cancellationToken);
            }
        }

        /// <summary>
        /// Cleans each cell before dropping the list, and resets all per-screen state so that the
        /// next start builds everything from scratch.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            if (CellViewModels != null)
            {
                foreach (var cellViewModel in CellViewModels)
                {
                    cellViewModel?.Cleanup();
                }

                CellViewModels.Clear();
                // Set through the property so the view is told the list is gone.
                CellViewModels = null;
            }

            _buttonTitle = string.Empty;

            _amountCellViewModel = null;
            _tipsCellViewModel = null;

            _totalAmountViewModel = null;
            _parameter = null;
            _emvQrCode = null;
            _totalAmount = default(decimal);
            _termsAndConditionsLink = null;
        }

        /// <summary>
        /// Returns the first payment entry whose provider is the merchant EMV QR code, or null when
        /// the features configuration, its cards or its payment list is missing or no entry
        /// matches.
        /// </summary>
        private async Task<PaymentConfiguration> GetPaymentConfigurationAsync(CancellationToken cancellationToken)
        {
            PaymentConfiguration paymentConfiguration = null;

            var payment = (await _countryFeaturesConfigurationProvider.GetFeaturesConfigurationAsync(cancellationToken))?.Cards?.Payments;

            if (payment == null)
            {
                return null;
            }

            foreach (var configuration in payment)
            {
                if (configuration.Provider == ContactLessPayment.MerchantEmvQrCode)
                {
                    paymentConfiguration = configuration;
                    break;
                }
            }

            _eventTracker.Diagnostic(Tag, $"'PaymentConfigurationValidator': {paymentConfiguration?.Validator}, 'PaymentConfigurationTAndC': {paymentConfiguration?.TermsAndConditions}");
           
            return paymentConfiguration;
        }

        /// <summary>
        /// Starts from an empty result so that a service error still produces a result object to
        /// fill and navigate with.
        /// </summary>
        private async Task SendMerchantEmvQrCodePaymentAsync(CancellationToken cancellationToken)
        {
            var transactionResult = new MerchantEmvTransactionResult();

            try
            {
                // The busy counter goes up inside the try, and the finally brings it back down
                // whether the request succeeds or throws.
                IncrementBusyCounter();

                transactionResult = await _merchantEmvService.RequestIdentityValidationAsync(
                    _parameter?.CardClass,
                    _parameter?.CardReference,
                    _emvQrCode,
                    cancellationToken);

                _eventTracker.Diagnostic(Tag, $"ResponseCode : {transactionResult?.ResponseCode}, ResponseMessage : {transactionResult?.Message}");
            }
            catch(ServiceException serviceException)
            {
                _eventTracker.Diagnostic(Tag, $"ServiceException: 'message': '{serviceException.Message}', 'code': '{serviceException.HttpCode}', 'metaMessage': '{serviceException.MetaMessage}'");
                _eventTracker.Error(serviceException);

                HandleServiceException(serviceException, transactionResult);
            }
            finally
            {
                DecrementBusyCounter();
            }

            // Runs after the busy state ends; the status screen is reached for both a service
            // response and a mapped service error.
            await InvalidateCacheIfNeededAsync(transactionResult, cancellationToken);

            await NavigateToMerchantEmvQrCodeTransactionStatusAsync(transactionResult);
        }

        /// <summary>
        /// Maps the HTTP status to a response code for the status screen: 400 uses the meta
        /// message, 429 and 500 get fixed codes, and any other status uses the meta message when
        /// present. For example, a 503 with an empty meta message keeps bad_request.
        /// </summary>
        private void HandleServiceException(ServiceException serviceException, MerchantEmvTransactionResult transactionResult)
        {
            transactionResult.ResponseCode = "bad_request";

            switch (serviceException.HttpCode)
            {
                case 400:
                    transactionResult.ResponseCode = serviceException.MetaMessage;
                    break;

                case 429:
                    transactionResult.ResponseCode = "too_many_request";
                    break;

                case 500:
                    transactionResult.ResponseCode = "internal_error";
                    break;

                default:
                    if (!string.IsNullOrEmpty(serviceException.MetaMessage))
                    {
                        transactionResult.ResponseCode = serviceException.MetaMessage;
                    }
                    break;
            }
            
            _eventTracker.Diagnostic(Tag, $"ResponseCode : {transactionResult?.ResponseCode}, ResponseMessage : {transactionResult?.Message}");
        }

        /// <summary>
        /// Passes the amounts currently on the parsed code, which already include any values typed
        /// for a static code, together with the card details and retry counter. Without a
        /// parameter, nothing happens.
        /// </summary>
        private Task NavigateToMerchantEmvQrCodeTransactionStatusAsync(MerchantEmvTransactionResult transactionResult)
        {
            if (_parameter != null)
            {
                var merchantEmvQrCodeTransactionResultParameter = new QrCodeTransactionResultParameter(_parameter.ProductReference,
                    _parameter.CardReference,
                    _parameter.CardClass,
                    transactionResult,
                    _parameter.QrCodeEncodedData,
                    _emvQrCode.TransactionAmount,
                    _emvQrCode.TipValue,
                    _parameter.RetryCounter);

                return _navigationService.NavigateToAsync(NavigationKey,
                    "MerchantEmvQrCodeTransactionStatus",
                    merchantEmvQrCodeTransactionResultParameter);
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Only an approved payment invalidates the cards cache; a null result or any other status
        /// leaves it as it is.
        /// </summary>
        private Task InvalidateCacheIfNeededAsync(MerchantEmvTransactionResult transactionResult, CancellationToken cancellationToken)
        {
            if (transactionResult?.Status != MerchantEmvTransactionResultType.Approved)
            {
                return Task.CompletedTask;
            }

            return _cardsService.InvalidateCacheAsync(cancellationToken);
        }

        /// <summary>
        /// A null read keeps any parameter already held instead of clearing it.
        /// </summary>
        private async Task ReadParameterAsync()
        {
            if (ParameterReader == null)
            {
                return;
            }

            var parameter = await ParameterReader.ReadAsync<QrCardParameter>();

            if (parameter != null)
            {
                _parameter = parameter;
            }
        }
    }
}
