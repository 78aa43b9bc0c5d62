/*
 * Account-page cell that shows the app version. The localized prefix goes into the inherited Text,
 * and the version string is kept separately in AppVersion.
 */
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Models.Configuration;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.AccountPage
{
    public class VersionCellViewModel : CellViewModelBase
    {
        public override System.Enum CellType => MoreLinkType.Version;
        public string AppVersion { get; }

        public VersionCellViewModel(string appVersion)
        {
            Text = Strings.Veltalix_Version_Prefix;
            AppVersion = appVersion;
        }
    }
}
