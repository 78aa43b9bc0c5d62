/*
 * Cell that pairs a submit command with the text to show when validation fails and an error
 * handler supplied by its creator. IsDataMissing is the only property that raises change
 * notifications, so a view can show or hide the validation text as that flag flips.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressConfirmCellViewModel : CellViewModelBase, ICellViewModelWithErrorHandler
    {
        public string ValidationErrorText { get; private set; }

        private string ButtonText { set; get; }

        bool _isDataMissing;
        public bool IsDataMissing
        {
            get => _isDataMissing;
            set => Set(ref _isDataMissing, value);
        }

        public IAsyncCommand SubmitCommand { get; private set; }

        public IErrorHandler ErrorHandler { get; private set; }

        public AddressConfirmCellViewModel(string validationErrorText, string buttonText, IAsyncCommand submitCommand, IErrorHandler errorHandler)
        {
            ErrorHandler = errorHandler;
            ValidationErrorText = validationErrorText;
            ButtonText = buttonText;
            SubmitCommand = submitCommand;
        }

        /// <summary>
        /// After the base cleanup, this releases the texts and the submit command but keeps
        /// ErrorHandler.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            ValidationErrorText = null;
            ButtonText = null;
            SubmitCommand = null;
        }
    }
}
