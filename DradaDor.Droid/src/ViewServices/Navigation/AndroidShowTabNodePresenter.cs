/*
 * Switches tabs inside the current Activity instead of starting a new one. It sets the tab on the
 * current Activity's view model and then hands the navigation parameter to that view model. The
 * base key is an empty string because no Activity is looked up.
 */
using System;
using System.Threading.Tasks;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.ViewModels;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.ViewServices.Navigation
{
    /// <summary>
    /// Android's implementation for presenting an Activity in the navigation tree on a specific Tab.
    /// </summary>
    public class AndroidShowTabNodePresenter : AndroidShowNodePresenter
    {
        private readonly TabPresenterNodeParameter _presenterNodeParameter;

        public override NavigationLink NodeNavigationLinkType => NavigationLink.Tab;

        public AndroidShowTabNodePresenter(IPresenterNodeParameter presenterNodeParameter) : base(string.Empty) =>
            _presenterNodeParameter = presenterNodeParameter as TabPresenterNodeParameter;

        public override Task RunNodeAsync(object parameter = null)
        {
            // Tab navigation works only from an Activity with a bottom navigation bar, and any
            // other current Activity raises ArgumentException.
            if (!(CurrentActivity is IActivityWithBottomNavigationBarBase currentActivity))
            {
                throw new ArgumentException("CurrentActivity must be an IActivityWithBottomNavigationBarBase to navigate on tab");
            }

            currentActivity.ViewModel?.SetTab(_presenterNodeParameter.EnumValue);
            // The parameter is cast directly to IParameterReader, so a non-null value of another
            // type throws InvalidCastException. With no view model, the method completes at once.
            return currentActivity.ViewModel?.SetParameterReaderAsync((IParameterReader)parameter) ?? Task.CompletedTask;
        }
    }
}
