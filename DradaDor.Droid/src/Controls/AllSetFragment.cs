using System;
using Android.Runtime;

namespace DradaDor.Droid.Controls
{
    /// <summary>
    /// The "you are all set" screen that ends a flow: a SuccessFragment with its title,
    /// description and one navigation button.
    /// </summary>
    public class AllSetFragment : SuccessFragment
    {
        public AllSetFragment(string navigationButtonLabel, string successTitle, string successDescription)
            : base(navigationButtonLabel, successTitle, successDescription)
        {
        }

        public AllSetFragment(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
