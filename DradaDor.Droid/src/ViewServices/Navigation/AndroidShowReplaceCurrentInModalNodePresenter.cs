using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.ViewServices.Navigation
{
    public class AndroidShowReplaceCurrentInModalNodePresenter : AndroidShowNodePresenter
    {
        public AndroidShowReplaceCurrentInModalNodePresenter(string presenterKey) : base(presenterKey)
        {
        }
        
        public override NavigationLink NodeNavigationLinkType => NavigationLink.ModalReplaceCurrent;

        /// <summary>
        /// Starts the new activity, then finishes the one that launched it, so the new screen takes
        /// its place in the stack.
        /// </summary>
        public override async Task RunNodeAsync(object parameter = null)
        {
            var activity = GetStartActivityType(PresenterKey);
            var intent = CreateStartActivityIntent(activity);

            if (intent != null)
            {
                // The activity is captured before the await, because CurrentActivity may point to
                // the new screen once it has started.
                var currentModal = CurrentActivity;
                // Waits at least NavigationDelay, so the old screen closes only after the
                // transition.
                await Task.WhenAll(
                    CurrentActivity.StartActivityForResultAsync(activity, intent, 0, parameter),
                    Task.Delay(NavigationDelay));
                // The main page hosts the tabs and stays: a screen opened from one of them (the
                // affiliate search) comes over it and dismisses back to it with its result.
                if (currentModal is not IActivityWithBottomNavigationBarBase)
                    currentModal.Finish();
            }
        }
    }
}
