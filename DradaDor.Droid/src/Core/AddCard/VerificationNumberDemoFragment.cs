using System;
using Android.Runtime;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.AddCard
{
    /// <summary>
    /// Body of the verification number step of the add-card wizard, shown in the step's fragment
    /// frame under the verification number field.
    /// </summary>
    public class VerificationNumberDemoFragment : FragmentBase
    {
        protected override int LayoutId => Resource.Layout.fragment_verification_number_demo;

        public VerificationNumberDemoFragment() { }

        public VerificationNumberDemoFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
