using Android.Content;
using DradaDor.Base.ViewServices.Navigation;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="IPresenterNode" />
    /// <summary>
    /// Android's implementation for going back in the navigation tree on top.
    /// </summary>
    public class AndroidDismissTopNodePresenter : AndroidShowNodePresenter
    {
        public override NavigationLink NodeNavigationLinkType => NavigationLink.DismissTop;

        public AndroidDismissTopNodePresenter(string presenterKey) : base(presenterKey) { }

        protected override void AddIntentFlags(Intent intent)
        {
            // ClearTop closes every screen above an existing instance of the target. SingleTop
            // reuses that instance instead of creating a new one.
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);
        }
    }
}
