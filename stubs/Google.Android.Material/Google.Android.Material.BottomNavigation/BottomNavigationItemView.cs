// Stand-in for Material's com.google.android.material.bottomnavigation.BottomNavigationItemView: one
// item of the bar: its icon (child 0) and a BaselineLayout (child 1) with the small and the large
// label (shown when unselected and selected).
using System;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Google.Android.Material.Internal;

namespace Google.Android.Material.BottomNavigation
{
    [Register("com/google/android/material/bottomnavigation/BottomNavigationItemView", DoNotGenerateAcw = true)]
    public class BottomNavigationItemView : FrameLayout
    {
        readonly ImageView icon;
        readonly TextView smallLabel;
        readonly TextView largeLabel;

        public BottomNavigationItemView(Context context) : this(context, null)
        {
        }

        public BottomNavigationItemView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            icon = new ImageView(context);
            var labels = new BaselineLayout(context);
            smallLabel = new TextView(context);
            largeLabel = new TextView(context);
            labels.AddView(smallLabel);
            labels.AddView(largeLabel);
            AddView(icon);
            AddView(labels);
            Clickable = true;
        }

        protected BottomNavigationItemView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ColorStateList IconTintList { get; private set; }

        public void SetIconTintList(ColorStateList tint) => IconTintList = tint;

        public void SetTextColor(ColorStateList color)
        {
            smallLabel.SetTextColor(color);
            largeLabel.SetTextColor(color);
        }

        internal void SetTitle(string title)
        {
            smallLabel.Text = title;
            largeLabel.Text = title;
        }
    }
}
