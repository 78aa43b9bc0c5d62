/*
 * Turns one balance detail record into the display strings shown by a list cell. The constructor
 * stores its dependencies and then runs the private setters. Each setter reads Data and returns
 * early when it is null, which leaves the matching string property null rather than empty. Amounts
 * are held in hundredths: the chosen amount is divided by 100 and formatted with the record's
 * currency and the given display kind. Dates become short-date strings in the current culture, or
 * empty when absent. Activating the cell records a click event tagged with the product reference.
 */
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.BalanceDetails {
    /// <summary>
    /// ViewModel for balance detail cell
    /// </summary>
    public class BalanceDetailCellViewModel : InteractiveCellViewModel<Models.BalanceDetail> {
        #region Fields
        private readonly IEventTracker _eventTracker;
        private readonly string _productRef;
        private readonly IErrorHandler _errorHandler;
        #endregion

        #region Properties

        /// <summary>
        /// The amount
        /// </summary>
        public string Amount { get; private set; }

        /// <summary>
        /// The loaded date
        /// </summary>
        public string LoadedDate { get; private set; }

        /// <summary>
        /// The expiration date
        /// </summary>
        public string ExpirationDate { get; private set; }

        /// <summary>
        /// The currency
        /// </summary>
        public string Currency { get; }

        /// <summary>
        /// The amount display kind
        /// </summary>
        public AmountDisplayKind AmountDisplayKind { get; }

        /// <summary>
        /// Is loaded date visible
        /// </summary>
        public bool IsLoadedDateVisible { get; }
        #endregion

        #region Constructors

        /// <summary>
        /// Builds a new instance of <see cref="BalanceDetailCellViewModel"/>
        /// </summary>
        /// <param name="data">Balance detail data</param>
        /// <param name="amountDisplayKind">The type of amount formatting.</param>
        /// <param name="eventTracker">The event tracker</param>
        /// <param name="errorHandler">The error handler</param>
        /// <param name="productRef">The product reference</param>
        /// <param name="amountDisplayType">Balance amount display type.</param>
        /// <param name="isLoadedDateVisible">Is loaded date visible</param>
        public BalanceDetailCellViewModel(Models.BalanceDetail data, AmountDisplayKind amountDisplayKind, IEventTracker eventTracker, IErrorHandler errorHandler,
                                          string productRef, BalanceAmountDisplayType amountDisplayType, bool isLoadedDateVisible) : base(data) {
            #region Fields initialization
            _errorHandler = errorHandler;
            _eventTracker = eventTracker;
            _productRef = productRef;
            #endregion

            #region Properties initialization
            // This must be assigned before SetLoadedDate runs, because that setter reads
            // IsLoadedDateVisible. Assigned later, it would still be false there and the loaded
            // date would always come out empty.
            IsLoadedDateVisible = isLoadedDateVisible;
            SetLoadedDate();
            SetLoadedAmount(amountDisplayKind, amountDisplayType);
            SetExpirationDate();
            // The null-conditional keeps a null Data from throwing, matching the early returns in
            // the setters.
            Currency = Data?.Currency;
            AmountDisplayKind = amountDisplayKind;
            #endregion
        }
        #endregion

        #region Private methods

        private void SetExpirationDate() {
            if (Data == null) {
                return;
            }

            // Only the date part is formatted with "d", the current culture's short date pattern,
            // so any time of day is dropped. A missing expiration date gives an empty string, not
            // null.
            if (Data.ExpirationDate.HasValue) {
                ExpirationDate = Data.ExpirationDate?.Date.ToString("d");
            } else {
                ExpirationDate = string.Empty;
            }
        }

        private void SetLoadedDate() {
            if (Data == null) {
                return;
            }

            // The loaded date is shown only when the record has a start date and the screen allows
            // it. If either is missing, the cell gets an empty string.
            if (Data.StartDate.HasValue && IsLoadedDateVisible) {
                LoadedDate = Data.StartDate?.Date.ToString("d");
            } else {
                LoadedDate = string.Empty;
            }
        }

        private void SetLoadedAmount(AmountDisplayKind amountDisplayKind, BalanceAmountDisplayType amountDisplayType) {
            if (Data == null) {
                return;
            }

            // Raw amounts are divided by 100m before formatting, so a stored 1250 is formatted as
            // 12.50 in the record's currency. Any display type other than the two named ones falls
            // back to the loaded amount.
            string amount = amountDisplayType switch {
                BalanceAmountDisplayType.LoadedAmount => (Data.LoadedAmount / 100m).ToFormattedAmount(Data.Currency, amountDisplayKind),
                BalanceAmountDisplayType.RemainingAmount => (Data.RemainingAmount / 100m).ToFormattedAmount(Data.Currency, amountDisplayKind),
                _ => (Data.LoadedAmount / 100m).ToFormattedAmount(Data.Currency, amountDisplayKind)
            };

            this.Amount = amount;
        }
        #endregion

        #region Override methods

        /// <summary>
        /// Interaction does no navigation. It only reports an "ExpiryDate" click for the product
        /// and completes synchronously.
        /// </summary>
        protected override Task ExecuteMainInteractionAsync() {
            _eventTracker.Click(_productRef, "ExpiryDate");
            return Task.CompletedTask;
        }
        #endregion
    }
}
