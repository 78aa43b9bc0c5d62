using DradaDor.Base.ViewModels.CellViewModels;
using System;

namespace DradaDor.Core.Modules.Home.Sections
{
    /// <summary>
    /// View model for visualizing unavailability and errors.
    /// </summary>
    public class ErrorSectionCellViewModel : CellViewModelBase
    {
        /// <summary>
        /// Identifies this cell as the layout error cell, with the message in Error.
        /// </summary>
        public override Enum CellType => HomeCellType.LayoutError;
        /// <summary>
        /// Error or unavailability message.
        /// </summary>
        public string Error { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ErrorSectionCellViewModel"/>.
        /// </summary>
        /// <param name="error">The error or unavailability message.</param>
        public ErrorSectionCellViewModel(string error)
        {
            Error = error;
        }
    }
}
