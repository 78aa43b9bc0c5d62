/*
 * Renders a terms-and-conditions link as a button without a background in a payment list row. The
 * text and enabled state come from the cell view model. The text colour is the brand colour,
 * resolved with the context given to the constructor. A click starts ClickLinkAsyncCommand without
 * awaiting it.
 */
using Android.Content;
using Android.Views;
using AndroidX.AppCompat.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Payment;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Core.Payment
{
    public class SimpleTermsAndConditionCellViewHolder : ViewHolderBase<SimpleTermsAndConditionCellViewModel>
    {
        #region Properties
        private AppCompatButton _termsAndCondition;
        /// <summary>
        /// The context is kept to resolve the brand text colour in SetupControls.
        /// </summary>
        private readonly Context _context;
        #endregion

        public SimpleTermsAndConditionCellViewHolder(Context context, View itemView) : base(itemView)
        {
            _context = context;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _termsAndCondition = ItemView.FindViewById<AppCompatButton>(Resource.Id.textview_termsAndCondition);
            // The background is made transparent once, when the view is found, so only the button
            // text is drawn.
            _termsAndCondition?.SetBackgroundColor(Android.Graphics.Color.Transparent);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_termsAndCondition != null)
            {
                _termsAndCondition.Text = CellViewModel?.TermsAndConditionDescriptionText ?? string.Empty;
                // With no view model the button is disabled, and IsClickable false does the same;
                // a disabled button does not raise Click, so LinkClick cannot run.
                _termsAndCondition.Enabled = CellViewModel?.IsClickable ?? false;
                _termsAndCondition.SetTextColor(ColorHelper.GetResourceColor(Models.Enums.UiColor.Brand, _context));
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            // Subscribed under the same null check that is used to unsubscribe, so the pair stays
            // balanced.
            if (_termsAndCondition != null)
                _termsAndCondition.Click += LinkClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_termsAndCondition != null)
                _termsAndCondition.Click -= LinkClick;
        }

        private void LinkClick(object sender, System.EventArgs e)
        {
            CellViewModel?.ClickLinkAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync();
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _termsAndCondition = null;
        }
    }
}
