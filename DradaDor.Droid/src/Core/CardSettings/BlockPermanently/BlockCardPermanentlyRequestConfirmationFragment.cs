/*
 * Shows the confirmation panel that follows a successful permanent block request, filling a title
 * and a description TextView with fixed localized strings. Views are looked up in FindControls,
 * given text in SetupControls, and released in Cleanup.
 */
using System;
using Android.OS;
using Android.Views;
using DradaDor.Droid.Base;
using DradaDor.Localization;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently
{
    public class BlockCardPermanentlyRequestConfirmationFragment : FragmentBase
    {
        Android.Widget.TextView? _requestRegisteredTextView;
        Android.Widget.TextView? _emailInformationTextView;
        
        protected override int LayoutId => Resource.Layout.fragment_block_card_permanently_request_confirmation;

        public BlockCardPermanentlyRequestConfirmationFragment()
        {
        }

        /// <summary>
        /// The handle-based constructor lets the Android runtime create a managed wrapper around an
        /// existing Java fragment instance.
        /// </summary>
        public BlockCardPermanentlyRequestConfirmationFragment(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _requestRegisteredTextView = view.FindViewById<Android.Widget.TextView>(Resource.Id.block_card_permanently_request_confirmation_title);
            _emailInformationTextView = view.FindViewById<Android.Widget.TextView>(Resource.Id.block_card_permanently_request_confirmation_description);
        }
        
        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            // Each lookup can yield null if the layout lacks the id, so text is set only on views
            // that were found.
            if (_requestRegisteredTextView != null)
                _requestRegisteredTextView.Text = Strings.Request_Successfully_Registred;
            if (_emailInformationTextView != null)
                _emailInformationTextView.Text = Strings.Confirmation_Email_Sent;
        }

        public override void Cleanup()
        {
            base.Cleanup();
            
            // Disposing releases the managed wrapper, and nulling the field makes a repeated
            // Cleanup skip it.
            if (_requestRegisteredTextView != null)
            {
                _requestRegisteredTextView.Dispose();
                _requestRegisteredTextView = null;
            }

            if (_emailInformationTextView != null)
            {
                _emailInformationTextView.Dispose();
                _emailInformationTextView = null;
            }
        }
    }
}
