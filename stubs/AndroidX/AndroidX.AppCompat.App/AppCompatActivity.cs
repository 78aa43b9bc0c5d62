// Stand-in for AndroidX AppCompat's androidx.appcompat.app.AppCompatActivity: a FragmentActivity
// with a support action bar taken from a Toolbar of its layout.
using System;
using Android.Runtime;
using AndroidX.AppCompat.Widget;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The action bar over the toolbar set by SetSupportActionBar, or null.</summary>
        public ActionBar SupportActionBar { get; private set; }

        public void SetSupportActionBar(Toolbar toolbar)
        {
            SupportActionBar = toolbar == null ? null : new ActionBar(toolbar);
            if (toolbar != null && Title != null && toolbar.Title == null)
                toolbar.Title = Title;
        }
    }
}
