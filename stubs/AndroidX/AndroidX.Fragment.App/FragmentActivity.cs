// Stand-in for AndroidX Fragment's androidx.fragment.app.FragmentActivity: an activity whose
// SupportFragmentManager follows its lifecycle; the back key pops that manager's back stack first.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.Activity;
using FState = AndroidX.Fragment.App.Fragment.FragmentState;

namespace AndroidX.Fragment.App
{
    [Register("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw = true)]
    public class FragmentActivity : ComponentActivity
    {
        readonly Dictionary<int, Fragment> resultFragments = new Dictionary<int, Fragment>();
        FragmentManager fragments;

        public FragmentActivity()
        {
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FragmentManager SupportFragmentManager => fragments ?? (fragments = new FragmentManager(this));

        internal void StartActivityFromFragment(Fragment fragment, Intent intent, int requestCode)
        {
            if (requestCode >= 0)
                resultFragments[requestCode] = fragment;
            StartActivityForResult(intent, requestCode);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SupportFragmentManager.DispatchState(FState.Created);
        }

        protected override void OnStart()
        {
            base.OnStart();
            SupportFragmentManager.DispatchState(FState.Started);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // As AndroidX does on resume: transactions committed up to now (e.g. in OnStart) run.
            SupportFragmentManager.ExecutePendingTransactions();
        }

        protected override void OnPostResume()
        {
            base.OnPostResume();
            SupportFragmentManager.DispatchState(FState.Resumed);
        }

        protected override void OnPause()
        {
            SupportFragmentManager.DispatchState(FState.Started);
            base.OnPause();
        }

        protected override void OnStop()
        {
            SupportFragmentManager.DispatchState(FState.ViewCreated);
            base.OnStop();
        }

        protected override void OnDestroy()
        {
            SupportFragmentManager.DispatchState(FState.Initialized);
            base.OnDestroy();
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            if (resultFragments.TryGetValue(requestCode, out var fragment)) {
                resultFragments.Remove(requestCode);
                fragment.OnActivityResult(requestCode, (int) resultCode, data);
            }
        }

        public override void OnBackPressed()
        {
            if (!OnBackPressedDispatcher.HasEnabledCallbacks() && SupportFragmentManager.PopBackStackImmediate())
                return;
            base.OnBackPressed();
        }
    }
}
