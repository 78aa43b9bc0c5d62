/*
 * Shows the result of a merchant EMV QR code payment as a list of cells and decides what the
 * action button does. StartAsync reads the QrCodeTransactionResultParameter passed by navigation
 * and turns its raw result into a country-specific status, message and retry limit. It then picks
 * the title and button text, builds the cells and invalidates the cards, transactions and balance
 * caches. NavigateAsyncCommand either dismisses back to "CardDetails" or navigates to a new
 * payment attempt with the retry counter raised by one. After Cleanup the result is null, so that
 * command falls back to dismissing.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Utilities;
using DradaDor.Core.Utilities.Extensions;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Models.Enums.Payment;
using DradaDor.Models.Payment.MerchantEmvQrCode;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Payment.Providers.QrCodePay;
using DradaDor.Localization;
using DradaDor.Base.Sca;
using DradaDor.Core.Services.BalanceDetails;
using DradaDor.Core.Services.Cards;
using DradaDor.Core.Services.Transactions;
using DradaDor.Base.Services.Monitoring;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeTransactionStatusViewModel : ListViewModelWithRetryBase
    {
        /// <summary>
        /// Prefix for the diagnostic events logged when the navigate command stops retrying.
        /// </summary>
        private readonly string Tag = "QrPay - MerchantEmvQrCodeTransactionStatusViewModel";
        private readonly IEventTracker _eventTracker;
        private readonly INavigationService _navigationService;
        private readonly Country _country;
        private readonly ITransactionsService _transactionService;
        private readonly IBalanceDetailsService _balanceDetailsService;
        private readonly ICardsService _cardsService;
        private List<CellViewModelBase> _cellViewModels;
        private string _title;
        private string _buttonTitle;
        /// <summary>
        /// Set only by ReadParameterAsync. It holds the product, card, QR data, amounts and retry
        /// counter that a retry needs.
        /// </summary>
        private QrCodeTransactionResultParameter _merchantEmvTransactionParameter;
        /// <summary>
        /// Built in StartAsync only when a parameter was read, so whenever this is non-null the
        /// parameter is non-null too.
        /// </summary>
        private MerchantEmvTransactionResult _merchantEmvTransactionResult;

        public IAsyncCommand NavigateAsyncCommand { get; }

        public List<CellViewModelBase> CellViewModels
        {
            get => _cellViewModels;
            protected set => Set(ref _cellViewModels, value);
        }

        public string ButtonTitle
        {
            get => _buttonTitle;
            set => Set(ref _buttonTitle, value);
        }

        /// <summary>
        /// Reports 0 rather than null while no cells have been built.
        /// </summary>
        protected override int? CellsCount => CellViewModels?.Count ?? 0;

        public IAsyncCommand CancelAsyncCommand { get; }
        public MerchantEmvTransactionResult MerchantEmvTransactionResult => _merchantEmvTransactionResult;

        private static string NavigationKey => "MerchantEmvQrCodeTransactionStatus";

        public MerchantEmvQrCodeTransactionStatusViewModel(
            IEventTracker eventTracker,
            INavigationService navigationService,
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            ITransactionsService transactionService,
            IBalanceDetailsService balanceDetailsService,
            ICardsService cardsService,
            IScaManager scaManager,
            ICountryService countryService) : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _transactionService = transactionService;
            _balanceDetailsService = balanceDetailsService;
            _cardsService = cardsService;
            // The country is read once here, and StartAsync uses it to map the raw result to a
            // message, status and retry limit.
            _country = countryService.GetCountryFromPreferences();

            CancelAsyncCommand = Command.Async(ExecuteCancelAsync);
            NavigateAsyncCommand = Command.Async(ExecuteNavigateDependingOnResultAsync);
        }

        private Task ExecuteCancelAsync()
        {
            _eventTracker.Click("Cancel", "MerchantEmvQrCodeTransactionStatus", "CardDetails");

            return _navigationService.DismissModalAsync(NavigationKey, "CardDetails", null);
        }

        /// <summary>
        /// Starts a new payment attempt with the same card, QR data, amount and tip, and missing
        /// amounts fall back to zero. The counter becomes the old value plus one, so 1 becomes 2.
        /// With no parameter it is 0, because null plus one stays null.
        /// </summary>
        protected override Task RetryAsync()
        {
            _eventTracker.Click("MerchantEmvQrCodeRetryClicked", "MerchantEmvQrCodeTransactionStatus", "MerchantEmvQrCodeTransactionPayment");

            var parameters = new QrCardParameter(_merchantEmvTransactionParameter?.ProductReference,
                                                 _merchantEmvTransactionParameter?.CardReference,
                                                 _merchantEmvTransactionParameter?.CardClass,
                                                 _merchantEmvTransactionParameter?.CardBrand,
                                                 _merchantEmvTransactionParameter?.QrCodeEncodedData,
                                                 _merchantEmvTransactionParameter?.TransactionAmount ?? decimal.Zero,
                                                 _merchantEmvTransactionParameter?.TransactionTip ?? decimal.Zero,
                                                 (_merchantEmvTransactionParameter?.RetryCounter + 1) ?? 0);

            return _navigationService.NavigateToAsync(NavigationKey, "MerchantEmvQrCodePaymentTransaction", parameters);
        }

        /// <summary>
        /// Without a result, for example after Cleanup or when no parameter was passed, the button
        /// only dismisses.
        /// </summary>
        private Task ExecuteNavigateDependingOnResultAsync()
        {
            if (_merchantEmvTransactionResult == null)
            {
                return ExecuteCancelAsync();
            }

            // Stops on approval or when the retries are used up. With RetryCounter 3 and
            // NumberOfRetries 3 the flow ends, and with 2 and 3 it retries. The parameter is
            // non-null here because a result exists only when one was read.
            if (_merchantEmvTransactionResult.Status == MerchantEmvTransactionResultType.Approved ||
                _merchantEmvTransactionParameter.RetryCounter >= _merchantEmvTransactionResult.NumberOfRetries)
            {
                var message = _merchantEmvTransactionResult.Status == MerchantEmvTransactionResultType.Approved
                                    ? "Transaction Approved"
                                    : $"Maximum number of retires reached {_merchantEmvTransactionParameter.RetryCounter}";

                // Only the stop case is logged here, because the retry path records its own click
                // event in RetryAsync.
                _eventTracker.Diagnostic(Tag, message);

                return ExecuteCancelAsync();
            }

            return RetryAsync();
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            if (ParameterReader != null)
            {
                // The parameter must be read before the result is built. A null read leaves any
                // earlier parameter in place.
                await ReadParameterAsync();

                if (_merchantEmvTransactionParameter != null)
                {
                    // Status, message and retry limit depend on the country, while the response
                    // code is copied unchanged.
                    _merchantEmvTransactionResult = new MerchantEmvTransactionResult
                    {
                        ResponseCode = _merchantEmvTransactionParameter.MerchantEmvTransactionResult.ResponseCode,
                        Message = _merchantEmvTransactionParameter.MerchantEmvTransactionResult.GetMessage(_country),
                        Status = _merchantEmvTransactionParameter.MerchantEmvTransactionResult.GetStatus(_country),
                        NumberOfRetries = _merchantEmvTransactionParameter.MerchantEmvTransactionResult.GetNumberOfTries(_country)
                    };
                }
            }

            // The display is logged even when no result exists, in which case the status, response
            // code and retry values sent are null.
            _eventTracker.Display(_merchantEmvTransactionParameter?.ProductReference,
                "MerchantEmvQrCodeTransactionStatus",
                new List<KeyValuePair<string, string>>
                {
                    new KeyValuePair<string, string>("MerchantEmvQrCodeTransactionStatus", _merchantEmvTransactionResult?.Status.ToString()),
                    new KeyValuePair<string, string>("MerchantEmvQrCodeTransactionResponseCode", _merchantEmvTransactionResult?.ResponseCode),
                    new KeyValuePair<string, string>("MerchantEmvQrCodeTransactionRetryCounter", _merchantEmvTransactionResult?.NumberOfRetries.ToString()),
                });

            // False when there is no result, so a missing result is shown as a failure.
            var isTransactionApproved = _merchantEmvTransactionResult?.Status == MerchantEmvTransactionResultType.Approved;
            _title = isTransactionApproved
                                ? Strings.EmvQrCode_Payment_Transaction_Successful
                                : Strings.EmvQrCode_Payment_Transaction_Failed;

            if (isTransactionApproved)
            {
                ButtonTitle = Strings.Common_Button_Ok;
            }
            else
            {
                // This is a lifted comparison: if either side is null it is false and the button
                // reads Close. A counter of 1 against 3 retries gives Retry, and 3 against 3 gives
                // Close, matching the stop rule in ExecuteNavigateDependingOnResultAsync.
                if (_merchantEmvTransactionParameter?.RetryCounter < _merchantEmvTransactionResult?.NumberOfRetries)
                {
                    ButtonTitle = Strings.Common_Button_Retry;
                }
                else
                {
                    ButtonTitle = Strings.Common_Button_Close;
                }
            }

            // The list is written to the field directly instead of through Set, so the change is
            // raised explicitly at the end. The status cell falls back to None when there is no
            // result.
            _cellViewModels = new List<CellViewModelBase>
            {
                new MerchantEmvQrCodeTransactionStatusCellViewModel(_merchantEmvTransactionResult?.Status ?? MerchantEmvTransactionResultType.None),
                new MerchantEmvQrCodeTransactionTitleInformationCellViewModel(_title)
            };

            // Only failures get the message cell, which holds the country-specific text.
            if (!isTransactionApproved)
            {
                _cellViewModels.Add(new MerchantEmvQrCodeTransactionSubTitleInformationCellViewModel(_merchantEmvTransactionResult?.Message));
            }

            // Awaited before the property notifications, so the new cells are announced only after
            // the caches are invalidated.
            await InvalidateCacheIfNeededAsync(_merchantEmvTransactionResult?.Status, cancellationToken);

            RaisePropertyChanged(nameof(CellViewModels));
            RaisePropertyChanged(nameof(MerchantEmvTransactionResult));
        }

        /// <summary>
        /// Skips invalidation only for None. A null status does not equal None, so the three caches
        /// are still invalidated, with null product and card references. The calls are awaited one
        /// after another, so an exception stops the later ones.
        /// </summary>
        private async Task InvalidateCacheIfNeededAsync(MerchantEmvTransactionResultType? merchantEmvTransactionResult, CancellationToken cancellationToken)
        {
            if (merchantEmvTransactionResult == MerchantEmvTransactionResultType.None)
            {
                return;
            }

            await _cardsService.InvalidateCacheAsync(cancellationToken);
            await _transactionService.InvalidateCacheAsync(_merchantEmvTransactionParameter?.ProductReference, _merchantEmvTransactionParameter?.CardReference, cancellationToken);
            await _balanceDetailsService.InvalidateCacheAsync(_merchantEmvTransactionParameter?.ProductReference, _merchantEmvTransactionParameter?.CardReference, cancellationToken);
        }

        /// <summary>
        /// Keeps the previous parameter when the read returns null instead of clearing it.
        /// </summary>
        private async Task ReadParameterAsync()
        {
            if (ParameterReader != null)
            {
                var transactionStatusParameter = await ParameterReader.ReadAsync<QrCodeTransactionResultParameter>();
                if (transactionStatusParameter != null)
                {
                    _merchantEmvTransactionParameter = transactionStatusParameter;
                }
            }
        }

        /// <summary>
        /// Every cell is cleaned before the list is cleared. CellViewModels is then nulled through
        /// its setter, while the title and button text are reset directly on their fields.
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
                CellViewModels = null;
            }

            _merchantEmvTransactionParameter = null;
            _merchantEmvTransactionResult = null;
            _title = null;
            _buttonTitle = string.Empty;
        }
    }
}
