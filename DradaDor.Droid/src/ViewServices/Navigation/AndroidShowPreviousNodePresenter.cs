/*
 * Goes back one step by finishing the current Activity, then returns a task that completes after
 * the navigation delay.
 */
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="DradaDor.Base.ViewServices.Navigation.IPresenterNode" />
    /// <summary>
    /// Android's implementation for going back in the navigation tree.
    /// </summary>
    public class AndroidShowPreviousNodePresenter : AndroidShowNodePresenter
    {
        public override NavigationLink NodeNavigationLinkType => NavigationLink.Previous;

        public AndroidShowPreviousNodePresenter(string presenterKey) : base(presenterKey) { }

        public override Task RunNodeAsync(object parameter = null)
        {
            // Finish is called synchronously, so the Activity is already finishing before the
            // delay begins.
            CurrentActivity.Finish();
            return Task.Delay(NavigationDelay);
        }
    }
}
