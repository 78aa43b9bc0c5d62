/*
 * Holds the state of an amount entry cell: the raw text, whether it passes the injected localized
 * validator, and the error text to show. The constructor validates and stores the initial value
 * without raising change notifications. After that, UpdateNumberAsyncCommand revalidates each new
 * text, stores it, raises changes for the four bound properties, and then starts the optional
 * amount-changed command. DecimalAmount reruns the validator on the stored text. Cleanup clears
 * the text and state and drops the handler and command references.
 */
using System.Globalization;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class MerchantEmvQrCodeAmountCellViewModel : CellViewModelBase
    {
        private string _amount;
        private bool _isAmountValid;
        private bool _shouldShowError;
        private string _amountFieldError;

        private readonly ILocalizedValidator _amountValidator;

        public string Label { get; private set; }
        public bool IsAmountEditable { get; }

        public string Amount => _amount;
        public decimal? DecimalAmount
        {
            get
            {
                // A null validator or text that fails the rule gives 0, never null, so callers
                // cannot tell an invalid amount from a zero amount.
                if (!(_amountValidator?.CheckRule(_amount) ?? false))
                {
                    return 0;
                }

                // Read with "." as decimal separator, as the validator checks it, whatever the
                // device culture. The parse result is ignored; text that passes the rule but does
                // not parse as a decimal also yields 0.
                decimal.TryParse(_amount, NumberStyles.Number, CultureInfo.InvariantCulture, out decimal parsedAmount);
                return parsedAmount;
            }
        }

        public bool IsAmountValid => _isAmountValid;
        public bool ShouldShowError => _shouldShowError;
        public string AmountFieldError => _amountFieldError;

        public IAsyncCommand<string> UpdateNumberAsyncCommand { get; }

        private IReverseAsyncCommand AmountChangedAsyncCommand { get; set; }

        private IErrorHandler ErrorHandler { get; set; }

        public MerchantEmvQrCodeAmountCellViewModel(string label,
                                                    bool isAmountEditable,
                                                    IErrorHandler errorHandler,
                                                    ILocalizedValidator amountValidator,
                                                    IReverseAsyncCommand amountChangedAsyncCommand = null,
                                                    string value = null)
        {
            Label = label;
            IsAmountEditable = isAmountEditable;
            AmountChangedAsyncCommand = amountChangedAsyncCommand;
            ErrorHandler = errorHandler;

            _amountValidator = amountValidator;
            UpdateNumberAsyncCommand = Command<string>.Async(ExecuteUpdateNumberCommandAsync);

            // Validation runs before the text is stored. Neither step raises a change
            // notification, because nothing is bound yet during construction.
            UpdateAmountValidAndErrorField(value);

            SetAmountValue(value);
        }

        private void SetAmountValue(string value)
        {
            _amount = value;
        }

        private Task ExecuteUpdateNumberCommandAsync(string amount)
        {
            UpdateAmountValidAndErrorField(amount);
            SetAmountValue(amount);

            RaisePropertyChanged(nameof(IsAmountValid));
            RaisePropertyChanged(nameof(Amount));
            RaisePropertyChanged(nameof(AmountFieldError));
            RaisePropertyChanged(nameof(ShouldShowError));

            // This runs after the properties are updated, so the command sees the new Amount. It
            // is not awaited, and ErrorHandler is handed to FireAndForgetSafeAsync.
            AmountChangedAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ErrorHandler);

            // All the work above is synchronous, so the command finishes as soon as the
            // amount-changed command has been started.
            return Task.CompletedTask;
        }

        private void UpdateAmountValidAndErrorField(string amount)
        {
            // The message is read on every call, even when the amount is valid and it goes unused.
            var amountErrorMsg = _amountValidator.ValidatorErrorMessage();
            _isAmountValid = _amountValidator.CheckRule(amount);
            // An error shows only for text that is both invalid and non-empty. For example, an
            // empty field the rule rejects has IsAmountValid false, ShouldShowError false and
            // AmountFieldError "".
            _shouldShowError = !_isAmountValid && !string.IsNullOrEmpty(amount);
            _amountFieldError = _shouldShowError ? amountErrorMsg : string.Empty;
        }

        /// <summary>
        /// Fields are reset directly, so no change notifications are raised.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            
            Label = null;
            _amount = null;
            _amountFieldError = null;
            _isAmountValid = false;
            _shouldShowError = false;
            ErrorHandler = null;
            AmountChangedAsyncCommand = null;
        }
    }
}
