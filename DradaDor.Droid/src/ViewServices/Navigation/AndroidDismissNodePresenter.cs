/*
 * Navigation node for the Dismiss link: instead of starting a screen, it sets an Ok result,
 * carrying the parameter, on the current activity.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using DradaDor.Base.ViewServices.Navigation;

namespace DradaDor.Droid.ViewServices.Navigation
{
    public class AndroidDismissNodePresenter : AndroidShowNodePresenter
    {
        public override NavigationLink NodeNavigationLinkType => NavigationLink.Dismiss;

        public AndroidDismissNodePresenter(string presenterKey) : base(presenterKey)
        {
        }

        public override Task RunNodeAsync(object parameter = null)
        {
            var intent = CreateStartActivityIntent(null);
                if (intent == null)
                {
                    intent = new Intent();
                }
                
                // Both tasks are awaited together, so the returned task finishes only after the
                // result is set and NavigationDelay has passed.
                return Task.WhenAll(
                    CurrentActivity.SetResultAsync(intent, 0, Result.Ok, parameter),
                    Task.Delay(NavigationDelay));
        }
    }
}
