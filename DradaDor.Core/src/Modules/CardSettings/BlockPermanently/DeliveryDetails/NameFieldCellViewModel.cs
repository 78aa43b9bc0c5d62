namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    using System.Collections.Generic;
    using DradaDor.Base.Commands;
    using DradaDor.Base.ErrorManagement;
    using DradaDor.Base.ViewModels;
    using DradaDor.Core.Helpers;
    using DradaDor.Core.Modules.Base.Validators;
    using DradaDor.Models;

    /// <summary>
    /// Represents the ViewModel for a name field cell.
    /// </summary>
    public class NameFieldCellViewModel : CellViewModelBase
    {
        private bool _isEditable;
        private bool _shouldResetError;

        /// <summary>
        /// Gets the hint of the field.
        /// </summary>
        public string? Hint { get; private set; }

        /// <summary>
        /// Gets or sets the content of the field.
        /// </summary>
        public string? Content { get; set; }

        /// <summary>
        /// Gets a value indicating whether the cell is mandatory or not.
        /// </summary>
        public bool IsMandatory { get; private set; }

        /// <summary>
        /// Gets a value indicating whether the cell is editable or not.
        /// </summary>
        public bool IsEditable
        {
            get => _isEditable;
            private set => Set(ref _isEditable, value);
        }

        /// <summary>
        /// Gets a value indicating whether the populated cell is in a valid format.
        /// </summary>
        public bool IsValid => !IsMandatory || ShouldResetError || (!string.IsNullOrWhiteSpace(Content) && CheckValidators());

        /// <summary>
        /// Gets a value indicating whether the field state should be reset.
        /// </summary>
        public bool ShouldResetError => _shouldResetError;

        /// <summary>
        /// Gets or sets a value provided in case of the field validation fail.
        /// </summary>
        public string? InvalidMessage { get; set; }

        /// <summary>
        /// Gets or sets the field validators.
        /// </summary>
        public IList<IValidator>? Validators { get; set; }

        /// <summary>
        /// Gets or sets an asynchronous command used when the field is tapped.
        /// </summary>
        public IAsyncCommand? AddressFieldCellClickAsyncCommand { get; set; }

        /// <summary>
        /// Gets the component that handles the errors.
        /// </summary>
        public IErrorHandler ErrorHandler { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="NameFieldCellViewModel"/> class.
        /// </summary>
        /// <param name="label">The label text.</param>
        /// <param name="content">The input field content.</param>
        /// <param name="isEditable">A value indicating whether the field is editable.</param>
        /// <param name="isMandatory">A value indicating whether the field is mandatory.</param>
        /// <param name="addressFieldCellClickAsyncCommand">The command executed when the field is tapped.</param>
        /// <param name="errorHandler">The component that handles the errors.</param>
        public NameFieldCellViewModel(
            string label,
            string content,
            bool isEditable,
            bool isMandatory,
            IAsyncCommand addressFieldCellClickAsyncCommand,
            IErrorHandler errorHandler)
        {
            ErrorHandler = errorHandler;
            Hint = label;
            Content = content;
            // Goes through Set so a bound view is notified when editability changes.
            IsEditable = isEditable;
            IsMandatory = isMandatory;
            AddressFieldCellClickAsyncCommand = addressFieldCellClickAsyncCommand;
        }

        /// <summary>
        /// Returns a value indicating whether the format is fulfilled.
        /// </summary>
        public bool CheckValidators()
        {
            // With no validators the format check passes, so only the blank check in IsValid
            // applies.
            if (Validators == null)
            {
                return true;
            }

            // Starts false, so a non-empty validator list holding no
            // OnlyDigitsFixedLengthValidator makes the field invalid.
            var isValid = false;

            // Only OnlyDigitsFixedLengthValidator entries are evaluated; when several are present,
            // the last one alone decides the result and the message.
            foreach (var validator in Validators)
            {
                if (validator is OnlyDigitsFixedLengthValidator checkValidor)
                {
                    isValid = checkValidor.CheckRule(Content);
                    // The message is cleared on success so a stale error is not shown after the
                    // content is corrected.
                    InvalidMessage = isValid ? string.Empty :
                        StringsHelper.GetValidatorErrorName(validator);
                }
            }

            return isValid;
        }

        /// <summary>
        /// Cleans up the ViewModel.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            Hint = null;
            Content = null;
            AddressFieldCellClickAsyncCommand = null;
            InvalidMessage = null;
            // The list is cleared before the reference is dropped, so any other holder of the same
            // list also sees it empty.
            Validators?.Clear();
            Validators = null;
        }
    }
}
