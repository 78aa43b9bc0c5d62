/*
 * Starts the Activity registered under the presenter key as a modal, after marking the current
 * ActivityBase as moving to a modal. The returned task completes once both the start-for-result
 * task and the navigation delay have finished. Unlike most presenters here, the link type comes
 * from the constructor rather than being fixed.
 */
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Droid.Base;
using Plugin.CurrentActivity;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="Base.ViewServices.Navigation.IPresenterNode" />
    /// <summary>
    /// Android's implementation for presenting an Activity as a modal in the navigation tree.
    /// </summary>
    public class AndroidShowModalNodePresenter : AndroidShowNodePresenter
    {
        public override NavigationLink NodeNavigationLinkType { get; }

        public AndroidShowModalNodePresenter(string presenterKey, NavigationLink navigationType) : base(presenterKey) =>
            NodeNavigationLinkType = navigationType;

        public override Task RunNodeAsync(object parameter = null)
        {
            // Only an ActivityBase carries the IsMovingToModal flag, so any other current Activity
            // is left untouched.
            if (CrossCurrentActivity.Current.Activity is ActivityBase currentModal)
            {
                currentModal.IsMovingToModal = true;
            }

            var activityType = GetStartActivityType(PresenterKey);
            var intent = CreateStartActivityIntent(activityType);
            // When no intent can be created, nothing is started and the task completes at once.
            if (intent != null)
            {
                return Task.WhenAll(CurrentActivity.StartActivityForResultAsync(activityType, intent, 0, parameter),
                                    Task.Delay(NavigationDelay));
            }

            return Task.CompletedTask;
        }
    }
}
