/*
 * Replaces the current Activity with the one registered under the presenter key. It starts the new
 * Activity, waits for the start-for-result task and the navigation delay, and only then finishes
 * the Activity that was showing. Without an intent, nothing happens.
 */
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="DradaDor.Base.ViewServices.Navigation.IPresenterNode" />
    /// <summary>
    /// Android's implementation for presenting an Activity in the navigation tree.
    /// </summary>
    public class AndroidShowReplaceNodePresenter : AndroidShowNodePresenter
    {
        public override NavigationLink NodeNavigationLinkType => NavigationLink.Replace;

        public AndroidShowReplaceNodePresenter(string presenterKey) : base(presenterKey) { }

        public override async Task RunNodeAsync(object parameter = null)
        {
            var activityType = GetStartActivityType(PresenterKey);
            var intent = CreateStartActivityIntent(activityType);
            if (intent != null)
            {
                // Captured before the start, so the Finish below targets the Activity that was
                // showing rather than whatever CurrentActivity refers to after the await.
                var currentModal = CurrentActivity;
                await Task.WhenAll(CurrentActivity.StartActivityForResultAsync(activityType, intent, 0, parameter),
                                    Task.Delay(NavigationDelay));
                currentModal.Finish();
            }
        }
    }
}
