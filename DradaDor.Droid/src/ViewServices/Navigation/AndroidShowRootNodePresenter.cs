using DradaDor.Base.ViewServices.Navigation;
using Android.Content;
using Android.Runtime;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="IPresenterNode" />
    /// <summary>
    /// Android's implementation for presenting an Activity as root in the navigation tree.
    /// </summary>
    public class AndroidShowRootNodePresenter : AndroidShowNodePresenter
    {
        /// <summary>
        /// Reports this step as a root so the navigation tree treats the started screen as the new
        /// base.
        /// </summary>
        public override NavigationLink NodeNavigationLinkType => NavigationLink.Root;

        public AndroidShowRootNodePresenter(string presenterKey) : base(presenterKey) { }

        protected override void AddIntentFlags(Intent intent)
        {
            // NewTask with ClearTask empties the existing task before the screen starts, so Back
            // cannot return to earlier screens.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.ClearTask);
        }
    }
}
