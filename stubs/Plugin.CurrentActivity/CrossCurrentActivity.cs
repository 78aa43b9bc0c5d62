// Stand-in for Plugin.CurrentActivity's CrossCurrentActivity: the current activity is the one the
// activity lifecycle callbacks last reported (see CurrentActivityImplementation), the app context its
// Application's.
using System;

namespace Plugin.CurrentActivity
{
    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => implementation.Value;
    }
}
