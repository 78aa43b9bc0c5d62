/*
 * Wraps one blocking reason as a selectable list cell, showing the reason's translated text as
 * Title and passing taps to the callback given to the base class. Cleanup clears the error handler
 * and the title.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ErrorManagement;
using DradaDor.Core.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public class BlockingReasonCellViewModel : DradaDor.Base.ViewModels.SelectableCellViewModel<BlockingReasonType>, DradaDor.Base.ViewModels.ISimpleSelectableCellViewModel
    {
        public string Title { get; set; }
        
        public IErrorHandler ErrorHandler { get; private set; }

        public BlockingReasonCellViewModel(BlockingReasonType data,
            Func<DradaDor.Base.ViewModels.ICellViewModel, Task> mainInteractionFunc,
            IErrorHandler errorHandler) : base(data, mainInteractionFunc)
        {
            // Title is set once from the reason when the cell is constructed.
            Title = data.Translate();
            ErrorHandler = errorHandler;
        }
        
        public override void Cleanup()
        {
            base.Cleanup();
            ErrorHandler = null;
            Title = null;
        }
    }
}
