// Stand-in for Xamarin.Android's [Preserve]: asks the linker to keep a member (no linker here).
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;

        public bool Conditional;
    }
}
