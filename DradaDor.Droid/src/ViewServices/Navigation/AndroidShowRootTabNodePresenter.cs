/*
 * Starts the keyed Activity as the root of a fresh task, clearing the existing one, and passes the
 * selected tab to it as a "tab" string extra. The parameter is cast with as, so anything other
 * than a TabPresenterNodeParameter becomes null and no tab extra is added.
 */
using DradaDor.Base.ViewServices.Navigation;
using Android.Content;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <inheritdoc cref="IPresenterNode" />
    /// <summary>
    /// Android's implementation for presenting an Activity as root using a specific Tab.
    /// </summary>
    public class AndroidShowRootTabNodePresenter : AndroidShowNodePresenter
    {
        private readonly TabPresenterNodeParameter _presenterNodeParameter;

        public override NavigationLink NodeNavigationLinkType => NavigationLink.RootTab;

        public AndroidShowRootTabNodePresenter(string presenterKey, IPresenterNodeParameter presenterNodeParameter) : base(presenterKey) =>
            _presenterNodeParameter = presenterNodeParameter as TabPresenterNodeParameter;

        protected override void AddIntentFlags(Intent intent)
        {
            if (_presenterNodeParameter?.EnumValue != null)
            {
                // The enum value travels as its name string.
                intent.PutExtra("tab", _presenterNodeParameter.EnumValue.ToString());
            }

            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.ClearTask);
        }
    }
}
