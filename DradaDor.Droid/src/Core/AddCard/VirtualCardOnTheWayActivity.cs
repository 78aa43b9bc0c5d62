/*
 * Shows a fixed wizard page with a title, a description and a continue button that is usable from
 * the start. Both texts come from the view model's PageLabel and PageDescription and are refreshed
 * in SetupControls and in every UpdateBindings. When the view model or the value is null, a
 * localized fallback string is shown instead.
 */
using Android.App;
using Android.Content;
using DradaDor.Core.Modules.AddCard;
using DradaDor.Droid.Base;

using DradaDor.Base.ViewModels;
using Android.OS;
using DradaDor.Droid.Resources;
using DradaDor.Localization;
using System;
using Android.Widget;
using Android.Content.PM;

namespace DradaDor.Droid.Core.AddCard
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class VirtualCardOnTheWayActivity : DradaDor.Droid.Base.WizardStepActivityBase<VirtualCardOnTheWayViewModel>
    {
        #region Private attributes

        private TextView _mainTextView;
        private TextView _descriptionTextView;

        #endregion

        #region Protected attributes

        /// <summary>
        /// Only the layout is configured here; this step uses the plain wizard base with no
        /// fragment.
        /// </summary>
        protected override int LayoutId => Resource.Layout.addcard_virtual_card_on_the_way;

        #endregion

        public VirtualCardOnTheWayActivity() : base()
        {
        }

        /// <summary>
        /// Constructor that Xamarin.Android uses when it wraps an existing Java-side instance.
        /// </summary>
        public VirtualCardOnTheWayActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle,
            transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            _mainTextView = FindViewById<TextView>(Resource.Id.virtual_card_on_the_way_label);
            _descriptionTextView = FindViewById<TextView>(Resource.Id.virtual_card_on_the_way_description);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            UpdateLabelText();
            UpdateDescriptionText();

            // The page has no input to validate, so the continue button is enabled and focusable
            // immediately and gets the common Continue label.
            if (ContinueButton != null)
            {
                ContinueButton.Enabled = true;
                ContinueButton.Focusable = true;
                ContinueButton.Text = Strings.Common_ContinueButton;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();
            UpdateLabelText();
            UpdateDescriptionText();
        }

        private void UpdateLabelText()
        {
            if (_mainTextView == null)
                return;

            // ?? replaces only null: a null ViewModel or a null PageLabel shows
            // Strings.Virtual_Card_On_The_Way, while an empty PageLabel is shown as it is.
            _mainTextView.Text = ViewModel?.PageLabel ?? Strings.Virtual_Card_On_The_Way;
        }

        private void UpdateDescriptionText()
        {
            if (_descriptionTextView == null)
                return;

            // Same fallback rule as the label, using Strings.Virtual_Card_On_The_Way_Message.
            _descriptionTextView.Text =
                ViewModel?.PageDescription ?? Strings.Virtual_Card_On_The_Way_Message;
        }

        /// <summary>
        /// Drops both text view references after base cleanup; both update methods then return
        /// early.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _mainTextView = null;
            _descriptionTextView = null;
        }
    }
}
