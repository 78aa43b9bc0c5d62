/*
 * Lets code reach the tab view model of an activity with a bottom navigation bar.
 */
using DradaDor.Base.ViewModels;

namespace DradaDor.Droid.Base
{
    public interface IActivityWithBottomNavigationBarBase
    {
        ITabViewModelBase ViewModel { get; }
    }
}
