using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Core.Modules.OptIn
{
    public class OptInTextCellViewModel : CellViewModelBase
    {
        public string Text { get; }
        public string SubText { get; }
        public int SubTextAttributeStartIndex { get; }
        public int SubTextAttributeLength { get; }
        public OptInCellType CellType { get; }

        public OptInTextCellViewModel(OptInCellType cellType, string text, string subtext = null, int subtextAttributeStartIndex = default, int subtextAttributeLength = default)
            : base()
        {
            CellType = cellType;
            Text = text;
            SubText = subtext;
            SubTextAttributeStartIndex = subtextAttributeStartIndex;
            SubTextAttributeLength = subtextAttributeLength;
        }
    }
}
