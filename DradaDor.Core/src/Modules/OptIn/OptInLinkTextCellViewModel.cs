/*
 * Holds the text of a cell, the start index and length of a span inside that text, and its cell
 * type. The tap action and its guard go to the interactive base.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Core.Modules.OptIn
{
    public class OptInLinkTextCellViewModel : InteractiveCellViewModel
    {
        public string Text { get; }
        /// <summary>
        /// The start index and length are stored as given, with no check that the span fits inside
        /// Text.
        /// </summary>
        public int LinkTextAttributeStartIndex { get; }
        public int LinkTextAttributeLength { get; }
        public OptInCellType CellType { get; }

        public OptInLinkTextCellViewModel(OptInCellType cellType, string text, int linkTextAttributeStartIndex, int linkTextAttributeLength, Func<DradaDor.Base.ViewModels.ICellViewModel, Task> mainInteractionFunc, Func<DradaDor.Base.ViewModels.ICellViewModel, Task<bool>> canExecuteMainInteractionFunc)
            : base(mainInteractionFunc, canExecuteMainInteractionFunc)
        {
            CellType = cellType;
            Text = text;
            LinkTextAttributeStartIndex = linkTextAttributeStartIndex;
            LinkTextAttributeLength = linkTextAttributeLength;
        }
    }
}
