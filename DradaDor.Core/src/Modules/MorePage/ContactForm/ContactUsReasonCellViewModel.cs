/*
 * A selectable list cell for one ContactReason, showing its Label as the title and carrying an
 * error handler for the cell.
 */
using System;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;
using DradaDor.Models;

namespace DradaDor.Core.Modules.MorePage.ContactForm
{
    public class ContactUsReasonCellViewModel : SelectableCellViewModel<ContactReason>, ISimpleSelectableCellViewModel
    {
        public string Title { get; set; }
        public IErrorHandler ErrorHandler { get; private set; }

        public ContactUsReasonCellViewModel(ContactReason data, IErrorHandler errorHandler,
            Func<ICellViewModel, System.Threading.Tasks.Task> mainInteractionFunc) : base(data, mainInteractionFunc)
        {
            // With null data the title is left null instead of throwing.
            Title = data?.Label;
            ErrorHandler = errorHandler;
        }

        /// <summary>
        /// Runs the base cleanup first, then drops the handler and title.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            ErrorHandler = null;
            Title = null;
        }
    }
}
