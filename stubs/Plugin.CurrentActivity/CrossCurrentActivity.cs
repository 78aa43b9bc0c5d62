// Stand-in for Plugin.CurrentActivity's CrossCurrentActivity: the current activity is the one on
// top of the Mono.Android stand-in's activity stack, the app context its Application's.
using System;

namespace Plugin.CurrentActivity
{
    public static class CrossCurrentActivity
    {
        static readonly Lazy<ICurrentActivity> implementation = new Lazy<ICurrentActivity>(() => new CurrentActivityImplementation());

        public static ICurrentActivity Current => implementation.Value;
    }
}
