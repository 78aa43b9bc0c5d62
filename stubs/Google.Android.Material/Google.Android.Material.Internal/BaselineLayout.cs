// Stand-in for Material's com.google.android.material.internal.BaselineLayout: children aligned on
// their text baseline.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Google.Android.Material.Internal
{
    [Register("com/google/android/material/internal/BaselineLayout", DoNotGenerateAcw = true)]
    public class BaselineLayout : ViewGroup
    {
        public BaselineLayout(Context context) : base(context)
        {
        }

        public BaselineLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected BaselineLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
