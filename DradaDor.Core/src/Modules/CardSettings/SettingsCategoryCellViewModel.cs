/*
 * A list cell for one card settings category; its title is the localized string chosen from the
 * category when the cell is built.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Models.Enums;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Core.Modules.CardSettings
{
    public class SettingsCategoryCellViewModel : CellViewModelBase
    {
        public CardSettingsCategory Category { get; private set; }

        public string Title { get; private set; }

        public SettingsCategoryCellViewModel(CardSettingsCategory category)
        {
            Category = category;
            // Any category not listed here, None included, gets an empty title.
            Title = category switch
            {
                CardSettingsCategory.GeneralSettings => Strings.General_Settings,
                CardSettingsCategory.ManageYourCard => Strings.Manage_My_Card,
                CardSettingsCategory.VeltalixPay => Strings.Veltalix_Pay,
                CardSettingsCategory.GooglePayAndWallet => Strings.Google_Pay_Settings_Title,
                _ => string.Empty,
            };
        }

        /// <summary>
        /// Returns the cell to an empty title and the None category.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            Title = string.Empty;
            Category = CardSettingsCategory.None;
        }
    }
}
