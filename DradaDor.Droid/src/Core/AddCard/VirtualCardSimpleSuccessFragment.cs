/*
 * Shows a success screen with a card-added title and a single button. SetupControls fills the
 * title and button text from localized strings, and a button click is re-raised as
 * AllDoneButtonPressed for the host. SetPageLabelText and SetEnabledAllDoneButton change the views
 * directly and store nothing. Calls made before FindControls has found the views therefore have no
 * effect, and a title set before SetupControls runs is replaced by the default.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Localization;
using System;

namespace DradaDor.Droid.Core.AddCard
{
    public class VirtualCardSimpleSuccessFragment : FragmentBase
    {
        TextView _titleTextView;
        Button _allDoneButton;
        public event EventHandler AllDoneButtonPressed;

        protected override int LayoutId => Resource.Layout.VirtualCardSimpleSuccessFragment;

        #region Constructors

        public VirtualCardSimpleSuccessFragment() : base()
        {
        }

        /// <summary>
        /// Constructor the Xamarin.Android runtime uses to wrap an existing Java instance.
        /// </summary>
        public VirtualCardSimpleSuccessFragment(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _titleTextView = view.FindViewById<TextView>(Resource.Id.fragment_virtual_card_simple_success_label_text_view);
            _allDoneButton = view.FindViewById<Button>(Resource.Id.fragment_virtual_card_simple_all_good_button);
        }

        protected override void SetupControls(View view)
        {
            base.SetupControls(view);
            if (_titleTextView != null)
            {
                _titleTextView.Text = Strings.Virtual_Card_Is_Added;
            }

            if (_allDoneButton != null)
            {
                _allDoneButton.Text = Strings.All_Done_Message;
                // Enabled explicitly so the button is usable whatever the layout declares;
                // SetEnabledAllDoneButton can change it later.
                _allDoneButton.Enabled = true;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_allDoneButton != null)
            {
                _allDoneButton.Click += AllDoneButtonClick;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_allDoneButton != null)
            {
                _allDoneButton.Click -= AllDoneButtonClick;
            }
        }

        void AllDoneButtonClick(object sender, EventArgs e)
        {
            AllDoneButtonPressed?.Invoke(sender, e);
        }

        /// <summary>
        /// Replaces the default title set in SetupControls; does nothing when the view was not
        /// found or has been cleaned up.
        /// </summary>
        public void SetPageLabelText(string pageLabel)
        {
            if (_titleTextView == null)
            {
                return;
            }
            _titleTextView.Text = pageLabel;
        }

        public void SetEnabledAllDoneButton(bool canContinue)
        {
            if (_allDoneButton != null)
            {
                _allDoneButton.Enabled = canContinue;
            }
        }

        /// <summary>
        /// Disposes and nulls both views so later setter calls return without touching them.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();

            _titleTextView?.Dispose();
            _titleTextView = null;
            _allDoneButton?.Dispose();
            _allDoneButton = null;
        }
    }
}
