using System.Threading.Tasks;

namespace DradaDor.Base.ViewServices.Navigation
{
    /// <summary>
    /// A dialog is dismissed as a modal, back to the screen whose view model it names: the node's
    /// key is the view model's name without its ViewModel suffix (CardSettingsViewModel is the
    /// CardSettings node).
    /// </summary>
    public static class NavigationServiceExtensions
    {
        private const string ViewModelSuffix = "ViewModel";

        public static Task<bool> DismissDialogAsync(this INavigationService navigationService, string sourceKey, string destinationViewModelName, object result = null)
        {
            var destinationKey = destinationViewModelName.EndsWith(ViewModelSuffix)
                ? destinationViewModelName.Substring(0, destinationViewModelName.Length - ViewModelSuffix.Length)
                : destinationViewModelName;
            return navigationService.DismissModalAsync(sourceKey, destinationKey, result);
        }
    }
}
