/*
 * Cell for choosing a country, with a hint, content, click command and error handler. Its validity
 * depends only on the mandatory flag, the error-reset override and whether Content is blank; no
 * validators take part. The owner changes Content and then calls UpdateCellState, or sets
 * ShouldResetError, so views re-read IsValid.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    public class CountrySelectionCellViewModel : CellViewModelBase
    {
        bool _shouldResetError;
        bool _isEditable;

        AddressType _addressType;

        public string Hint { get; private set; }

        public string Content { get; set; }

        /// <summary>
        /// The property is write-only, so the address type given to the constructor is stored in
        /// the field but cannot be read back through it.
        /// </summary>
        public AddressType AddressType
        {
            set => _addressType = value;
        }

        public bool IsMandatory { get; private set; }

        public IAsyncCommand CellClickAsyncCommand { get; set; }

        public IErrorHandler ErrorHandler { get; private set; }

        public bool IsEditable
        {
            get => _isEditable;

            private set => Set(ref _isEditable, value);
        }

        /// <summary>
        /// For example, a mandatory cell with null Content is invalid unless ShouldResetError is
        /// true, while a non-mandatory cell is always valid.
        /// </summary>
        public bool IsValid => !IsMandatory || ShouldResetError || !string.IsNullOrWhiteSpace(Content);
        public bool ShouldResetError
        {
            get => _shouldResetError;
            // Notification is raised only when the flag turns true; turning it off relies on a
            // later UpdateCellState call.
            set
            {
                _shouldResetError = value;
                if (_shouldResetError)
                {
                    base.RaisePropertyChanged(nameof(IsValid));
                }
            }
        }

        public CountrySelectionCellViewModel(string label, string content, bool isEditable, bool isMandatory, AddressType addressType, IAsyncCommand cellClickAsyncCommand, IErrorHandler errorHandler)
        {
            IsMandatory = isMandatory;
            ErrorHandler = errorHandler;
            Hint = label;
            Content = content;
            CellClickAsyncCommand = cellClickAsyncCommand;
            AddressType = addressType;
            IsEditable = isEditable;
        }

        public void UpdateCellState()
        {
            base.RaisePropertyChanged(nameof(IsValid));
        }

        public override void Cleanup()
        {
            base.Cleanup();

            Hint = null;
            Content = null;
            CellClickAsyncCommand = null;
        }
    }
}
