/*
 * Wraps a label and a content string as a list cell, optionally interactive, with an enable flag
 * and an error handler exposed through its interfaces. Both strings are fixed after construction
 * and cleared by Cleanup.
 */
using DradaDor.Base.Behaviors;
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using System;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Payment.MerchantEmvQrCode
{
    public class DataWithLabelCellViewModel : InteractiveCellViewModel, ICellViewModelWithErrorHandler, ICanBeEnabled
    {
        private bool _enabled;

        public string Label { get; private set; }
        public string Content { get; private set; }


        public bool Enabled
        {
            get { return _enabled; }
            set { Set(ref _enabled, value); }
        }


        /// <summary>
        /// Display-only form: null interaction and can-execute delegates go to the base, Enabled
        /// stays false and ErrorHandler stays null.
        /// </summary>
        public DataWithLabelCellViewModel(string label, string content) : base(null, null)
        {
            this.Label = label;
            this.Content = content;
        }

        /// <summary>
        /// Interactive form; the initial Enabled value goes through the property setter and so
        /// through Set, like any later change.
        /// </summary>
        public DataWithLabelCellViewModel(string label, string content, IErrorHandler errorHandler, Func<ICellViewModel, Task> mainInteractionFunc, Func<ICellViewModel, Task<bool>> canExecuteFunc, string subtitle, bool enabled = false) : base(mainInteractionFunc, canExecuteFunc)
        {
            this.Content = content;
            this.Label = label;
            ErrorHandler = errorHandler;
            this.Enabled = enabled;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            this.Label = null;
            this.Content = null;
            // Written to the field directly rather than through Enabled, so Set is bypassed during
            // cleanup.
            this._enabled = false;

            ErrorHandler = null;
        }

        #region ICellViewModelWithErrorHandler

        public DradaDor.Base.ErrorManagement.IErrorHandler ErrorHandler { get; private set; }
        #endregion
    }
}
