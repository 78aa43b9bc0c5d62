// Stand-in for Material's com.google.android.material.bottomnavigation.BottomNavigationView: the
// navigation bar at the bottom of a screen.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Google.Android.Material.Navigation;

namespace Google.Android.Material.BottomNavigation
{
    [Register("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
    public class BottomNavigationView : NavigationBarView
    {
        public BottomNavigationView(Context context) : base(context)
        {
        }

        public BottomNavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected BottomNavigationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
