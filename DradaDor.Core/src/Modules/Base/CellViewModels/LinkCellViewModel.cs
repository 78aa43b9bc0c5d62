/*
 * Represents a link cell. The url is handed to the generic InteractiveCellViewModel<string> base
 * along with the main interaction delegates, and this class adds a label, an enabled flag, an icon
 * type and an error handler. Label has a private setter, so it is fixed at construction.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.Behaviors;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.ViewModels;
using DradaDor.Models.Configuration;

namespace DradaDor.Core.Modules.Base.CellViewModels
{
    public class LinkCellViewModel : InteractiveCellViewModel<string>, ICellViewModelWithErrorHandler, ICanBeEnabled
    {
        private string _label;
        private bool _enabled;

        private MoreLinkType _iconType;
        public MoreLinkType IconType
        {
            get => _iconType;
            set => Set(ref _iconType, value, nameof(IconType));
        }

        public string Label
        {
            get => _label;
            private set => Set(ref _label, value, nameof(Label));
        }

        public bool Enabled
        {
            get => _enabled;
            set => Set(ref _enabled, value, nameof(Enabled));
        }

        public IErrorHandler ErrorHandler { get; private set; }

        public LinkCellViewModel(
            string label,
            string url,
            IErrorHandler errorHandler,
            Func<ICellViewModel, Task> mainInteractionFunc,
            Func<ICellViewModel, Task<bool>> canExecuteFunc,
            bool enabled = true,
            MoreLinkType iconType = MoreLinkType.NONE)
                : base(url, mainInteractionFunc, canExecuteFunc)
        {
            Label = label;
            Enabled = enabled;
            ErrorHandler = errorHandler;
            IconType = iconType;
        }

        /// <summary>
        /// Calls base cleanup first, then resets the backing fields directly, bypassing Set.
        /// IconType goes back to NONE, which is also the constructor's default.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _label = string.Empty;
            _enabled = true;
            _iconType = MoreLinkType.NONE;
            ErrorHandler = null;
        }
    }
}
