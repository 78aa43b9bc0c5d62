/*
 * Holds a localized version label and the version string passed in at construction, both fixed
 * once set, for display as a cell.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.MorePage
{
    public class AppVersionCellViewModel : CellViewModelBase
    {
        public string Text { get; }
        public string AppVersion { get; }

        public AppVersionCellViewModel(string appVersion)
        {
            Text = Strings.Veltalix_Version_Prefix;
            AppVersion = appVersion;
        }
    }
}
