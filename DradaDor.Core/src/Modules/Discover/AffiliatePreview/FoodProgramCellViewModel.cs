using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Localization;
using System;

namespace DradaDor.Core.Modules.Discover.AffiliatePreview
{
    /// <summary>
    /// Shown when the affiliate takes part in the food program: a sentence around the card logo.
    /// </summary>
    public class FoodProgramCellViewModel : CellViewModelBase
    {
        public override Enum CellType => AffiliatePreviewCellType.FoodProgramCell;

        public string BeforeLogoText { get; private set; }

        public string AfterLogoText { get; private set; }

        public FoodProgramCellViewModel()
        {
            BeforeLogoText = Strings.Affiliates_Detail_FoodProgram_Block_BeforeLogo_Label;
            AfterLogoText = Strings.Affiliates_Detail_FoodProgram_Block_AfterLogo_Label;
        }

        public override void Cleanup()
        {
            base.Cleanup();

            BeforeLogoText = string.Empty;
            AfterLogoText = string.Empty;
        }
    }
}
