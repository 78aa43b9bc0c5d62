using System;
using Android.Runtime;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.AddCard
{
    /// <summary>
    /// Body of the card number step of the add-card wizard, shown in the step's fragment frame
    /// under the number field.
    /// </summary>
    public class CardNumberDemoFragment : FragmentBase
    {
        protected override int LayoutId => Resource.Layout.fragment_card_number_demo;

        public CardNumberDemoFragment() { }

        public CardNumberDemoFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
