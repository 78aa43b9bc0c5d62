/*
 * Base for add-card wizard steps in which the user types a card number. StartAsync reads the value
 * already stored for the step and the step's parameters before the base start runs, then sets the
 * field title, placeholder, card image label and number position from those parameters. Typing
 * updates the number and enables Continue whenever it is not blank; focusing the field logs a
 * click and clears the error flag. Before moving on, ShouldPerformNavigationAsync checks the
 * number with a digit-count validator and an exact-length validator built in ExtractValidators,
 * picks an error message, and returns whether the number passed. Derived classes must supply
 * MonitoringElementName.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Commands;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Services.AddCard;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Localization;
using DradaDor.Base.Utilities;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Sca;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.Cards;

namespace DradaDor.Core.Modules.AddCard
{
    public abstract class NumberViewModelBase : AddCardViewModelBase
    {
        private string _number;
        private bool _isNumberValid;
        private NumericCharMinCountValidator _numericCharValidator;
        private StringLengthValidator _stringLengthValidator;
        private string _numberFieldTitle;
        private string _numberFieldPlaceHolder;
        private string _numberFieldError;
        private string _cardImageNumberLabel;
        private CardNumberPosition _cardImageNumberPosition;
        private WizardStepParametersConfiguration _parameters;



        /// <summary>
        /// True means no error is shown; only ShouldPerformNavigationAsync sets it false.
        /// </summary>
        public bool IsNumberValid
        {
            get => _isNumberValid;
            private set => Set(ref _isNumberValid, value);
        }

        public string NumberFieldTitle
        {
            get => _numberFieldTitle;
            private set => Set(ref _numberFieldTitle, value);
        }

        public string NumberFieldPlaceHolder
        {
            get => _numberFieldPlaceHolder;
            private set => Set(ref _numberFieldPlaceHolder, value);
        }

        public string NumberFieldError
        {
            get => _numberFieldError;
            private set => Set(ref _numberFieldError, value);
        }

        /// <summary>
        /// Unlike the properties above, these two raise no change notice when StartAsync or Cleanup
        /// sets their fields.
        /// </summary>
        public string CardImageNumberLabel => _cardImageNumberLabel;
        public CardNumberPosition CardImageNumberPosition => _cardImageNumberPosition;

        public IAsyncCommand<string> UpdateNumberAsyncCommand { get; }
        public IAsyncCommand OnEditFieldFocusAsyncCommand { get; }

        protected NumberViewModelBase(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService addCardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, navigationService, addCardService, eventTracker, dialogService, cardsService, scaManager)
        {
            UpdateNumberAsyncCommand = Command<string>.Async(ExecuteUpdateNumberCommandAsync);
            OnEditFieldFocusAsyncCommand = Command.Async(ExecuteOnEditFieldFocusCommandAsync);
        }



        protected abstract string MonitoringElementName { get; }



        private Task ExecuteOnEditFieldFocusCommandAsync()
        {
            // The Step value is the parameters' ToString, or null while parameters have not been
            // loaded.
            EventTracker.Click(MonitoringElementName, new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Step", _parameters?.ToString()) });

            this.ResetErrorsIndicators();

            return Task.CompletedTask;
        }

        private Task ExecuteUpdateNumberCommandAsync(string cardNumber)
        {
            // Blank input leaves any current error showing; any other text clears it.
            if (!string.IsNullOrWhiteSpace(cardNumber))
                this.ResetErrorsIndicators();

            _number = cardNumber;
            this.SetCanContinue();

            return Task.CompletedTask;
        }

        /// <summary>
        /// The raw number is what the wizard stores as this step's entry.
        /// </summary>
        protected override object GetParameterEntry() => _number;

        protected override void ExtractValidators(IEnumerable<IValidator> validators)
        {
            // With no parameters no validators are built, and ShouldPerformNavigationAsync then
            // throws.
            if (_parameters == null) return;

            // Both validators get the same length, so the digit count must reach it and the text
            // length must equal it exactly; with a length of 16, "1234" fails both checks.
            var numberLength = _parameters.CardNumberTextFieldLength();
            _numericCharValidator = new NumericCharMinCountValidator(numberLength);
            _stringLengthValidator = new StringLengthValidator(numberLength, numberLength);

        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // Both values are loaded before base.StartAsync, so overrides here that read _number
            // or _parameters during the base start see them.
            _number = WizardService.GetParameter(Step);
            _parameters = await ((IAddCardService)WizardService).GetStepParametersAsync(Step, cancellationToken);

            await base.StartAsync(cancellationToken);

            NumberFieldTitle = _parameters?.CardNumberTitle();

            NumberFieldPlaceHolder = _parameters?.CardNumberPlaceHolder();

            try
            {
                // An InvalidCastException from this cast falls back to Left, the same default
                // Cleanup restores.
                if (_parameters != null)
                    _cardImageNumberPosition = (CardNumberPosition)_parameters.CardNumberPosition;
            }
            catch (InvalidCastException)
            {
                _cardImageNumberPosition = CardNumberPosition.Left;
            }

            _cardImageNumberLabel = _parameters?.CardImageNumberLabel();

            // Run after loading so Continue reflects a previously stored number, and the step
            // opens with no error shown.
            this.SetCanContinue();
            this.ResetErrorsIndicators();
        }

        public override void ResetErrorsIndicators()
        {
            IsNumberValid = true;
        }

        private void SetCanContinue()
        {
            // Blank or whitespace-only input disables Continue; any other value has a length above
            // zero, so the next check always enables it.
            if (string.IsNullOrWhiteSpace(_number))
            {
                CanContinue = false;
                return;
            }

            if (_number.Length > 0) CanContinue = true;
        }

        protected override Task<bool> ShouldPerformNavigationAsync()
        {
            // Reached when ExtractValidators returned early because parameters were null, or after
            // Cleanup.
            if (_numericCharValidator == null || _stringLengthValidator == null)
                throw new Exception($"Error while trying to validate the card number.");

            bool isInvalidNumeric = !_numericCharValidator.CheckRule(_number);
            bool isInvalidLength = !_stringLengthValidator.CheckRule(_number);

            // The length error wins: when both checks fail, the message comes from the parameters;
            // the generic digits text shows only when the length passes but the digit count fails,
            // e.g. with length 8, "12ab5678" has the right length but six digits.
            if (isInvalidLength)
            {
                NumberFieldError = _parameters?.CardNumberErrorMessage();
            }
            else if (isInvalidNumeric)
            {
                NumberFieldError = Strings.Add_A_Card_Digits_Step_Error_Text;
            }

            IsNumberValid = !(isInvalidNumeric || isInvalidLength);
            if (!this.IsNumberValid)
            {
                EventTracker.Information("Add card error", new List<KeyValuePair<string, string>> { new KeyValuePair<string, string>("Add card error", _parameters?.ToString()) });
            }

            // Raised again after Set, so a view re-checks the field on every attempt to continue.
            this.RaisePropertyChanged(nameof(IsNumberValid));
            return Task.FromResult(IsNumberValid);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Fields are reset directly rather than through the properties, so no change notices
            // are raised here.
            _number = string.Empty;
            _numericCharValidator = null;
            _stringLengthValidator = null;
            _parameters = null;
            _numberFieldTitle = null;
            _numberFieldPlaceHolder = null;
            _numberFieldError = null;
            _cardImageNumberLabel = null;
            _cardImageNumberPosition = CardNumberPosition.Left;
        }
    }
}
