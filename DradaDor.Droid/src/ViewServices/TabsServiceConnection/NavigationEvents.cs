/*
 * Integer codes 1 to 6 for navigation start, finish, failure and abort, and for a tab being shown
 * or hidden.
 */
namespace DradaDor.Droid.ViewServices.TabsServiceConnection
{
    public static class NavigationEvents
    {
        public const int NAVIGATION_STARTED = 1;
        public const int NAVIGATION_FINISHED = 2;
        public const int NAVIGATION_FAILED = 3;
        public const int NAVIGATION_ABORTED = 4;
        public const int TAB_SHOWN = 5;
        public const int TAB_HIDDEN = 6;
    }
}
