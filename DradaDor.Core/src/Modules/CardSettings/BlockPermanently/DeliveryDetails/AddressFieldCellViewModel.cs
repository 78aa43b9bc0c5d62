/*
 * Cell for one address field that decides whether its current content counts as valid. IsValid
 * combines the mandatory flag, an error-reset override, a non-blank check and the attached
 * validators. The owner sets Content, Validators and PreconditionParameter directly and then calls
 * UpdateCellState, or sets ShouldResetError, so bound views re-read IsValid. When a validator
 * fails, InvalidMessage receives a display text for it.
 */
using System.Collections.Generic;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;
using DradaDor.Models;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressFieldCellViewModel : CellViewModelBase
    {
        bool _isEditable;

        bool _shouldResetError;

        public string Hint { get; private set; }

        public string Content { get; set; }

        public IList<IValidator> Validators { get; set; }

        public object PreconditionParameter { get; set; }

        public bool IsMandatory { get; private set; }

        public AddressType AddressType { get; set; }

        public IAsyncCommand AddressFieldCellClickAsyncCommand { get; set; }

        public IErrorHandler ErrorHandler { get; private set; }

        public bool IsEditable
        {
            get => _isEditable;

            private set => Set(ref _isEditable, value);
        }

        /// <summary>
        /// Optional fields are always valid, and so is any field while ShouldResetError is true;
        /// otherwise the content must be non-blank and pass CheckValidators. For example, a
        /// mandatory field with Content "  " is invalid before any validator runs.
        /// </summary>
        public bool IsValid => !IsMandatory || ShouldResetError || (!string.IsNullOrWhiteSpace(Content) && CheckValidators());

        public bool ShouldResetError
        {
            get => _shouldResetError;
            // A change notification for IsValid is raised only when the flag becomes true, so
            // setting it back to false leaves bound views unchanged until UpdateCellState is
            // called.
            set
            {
                _shouldResetError = value;
                if (_shouldResetError)
                {
                    base.RaisePropertyChanged(nameof(IsValid));
                }
            }
        }

        public string InvalidMessage { get; set; }

        public AddressFieldCellViewModel(string label, string content, bool isEditable, bool isMandatory, AddressType addressType, IAsyncCommand addressFieldCellClickAsyncCommand, IErrorHandler errorHandler)
        {
            ErrorHandler = errorHandler;
            Hint = label;
            Content = content;
            IsEditable = isEditable;
            IsMandatory = isMandatory;
            AddressFieldCellClickAsyncCommand = addressFieldCellClickAsyncCommand;
            AddressType = addressType;
        }

        public void UpdateCellState()
        {
            base.RaisePropertyChanged(nameof(IsValid));
        }

        /// <summary>
        /// Only OnlyDigitsFixedLengthValidator entries are evaluated; any other validator in the
        /// list is ignored, and a null list passes. With a PreconditionParameter, the content is
        /// wrapped together with it before the check. Every failure overwrites InvalidMessage, so
        /// the message of the last failing validator wins, and a later pass does not clear it.
        /// </summary>
        public bool CheckValidators()
        {
            if (Validators == null)
            {
                return true;
            }

            bool result = true;
            foreach (IValidator validator in Validators)
            {
                if (validator is OnlyDigitsFixedLengthValidator val)
                {
                    var valid = PreconditionParameter == null
                    ? val.CheckRule(Content)
                    : val.CheckRule(new DradaDor.Models.ParameterWithPreconditions
                    {
                        Parameter = Content,
                        PreconditionsParameter = PreconditionParameter
                    });
                    result &= valid;
                    if (!valid)
                    {
                        InvalidMessage = StringsHelper.GetValidatorErrorName(validator);
                    }
                }
            }
            return result;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            Hint = null;
            Content = null;
            AddressFieldCellClickAsyncCommand = null;
            InvalidMessage = null;
            // This empties the list object that was assigned to Validators before dropping the
            // reference.
            Validators?.Clear();
            Validators = null;
        }
    }
}
