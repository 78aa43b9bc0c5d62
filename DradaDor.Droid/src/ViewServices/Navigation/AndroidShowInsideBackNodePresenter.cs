/*
 * Goes back one step inside the fragment now shown, when that fragment hosts its own inner
 * navigation, and does not leave the activity.
 */
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.ViewServices.Navigation
{
    public class AndroidShowInsideBackNodePresenter : AndroidShowNodePresenter
    {
        public override NavigationLink NodeNavigationLinkType => NavigationLink.GoInsideBack;
        
        public AndroidShowInsideBackNodePresenter(string presenterKey) : base(presenterKey)
        {
        }

        public override Task RunNodeAsync(object parameter = null)
        {
            // A null fragment also fails this pattern, so when there is no inner host the call
            // completes without navigating.
            if (FragmentHelper.GetCurrentFragment() is not INavigationInsideHost navigationInsideHost)
            {
                return Task.CompletedTask;
            }

            return navigationInsideHost.NavigateBackInsideAsync();
        }
}
}
