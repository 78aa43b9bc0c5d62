/*
 * A card widget built as a LinearLayout: each context constructor inflates the card_masterCard
 * layout into this view, then looks up its child views and exposes them as read-only properties,
 * so callers can fill in the product class, balance, status, serial number and other card text.
 * The properties are set only during construction, and callers set the views' content through
 * them. Explicit disposal clears most of these references.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace DradaDor.Droid.Controls.MasterCard
{
    public class CardMasterCard : LinearLayout
    {
        /// <summary>
        /// Read only by Initialize, which inflates this layout into the view.
        /// </summary>
        int LayoutId => Resource.Layout.card_masterCard;

        /// <summary>
        /// Each of these view properties is null if the inflated layout has no view with the
        /// matching id, because FindViewById returns null when nothing matches.
        /// </summary>
        public LinearLayout CardLayout { get; private set; }
        public TextView ProductClassTextView { get; private set; }
        public TextView BalanceTextView { get; private set; }
        public TextView BalanceExpirationDateTextView { get; private set; }
        public TextView StatusTextView { get; private set; }
        public View StatusColorView { get; private set; }
        public TextView SerialNumberTextView { get; private set; }
        public TextView CompanyNameTextView { get; private set; }
        public TextView ProductExtensionTextView { get; private set; }
        public ImageView MasterCardLogo { get; private set; }
        public ImageView NfcLogo { get; private set; }
        public LinearLayout ActivatedCardLayout { get; private set; }
        public LinearLayout InactiveCardLayout { get; private set; }
        public TextView InactiveBalanceTextView { get; private set; }
        public TextView ActivateCardTextView { get; private set; }
        public TextView VirtualCardTextView { get; private set; }

        public CardMasterCard(Context context) : base(context)
        {
            Initialize();
        }

        public CardMasterCard(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public CardMasterCard(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Initialize();
        }

        public CardMasterCard(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
        {
            Initialize();
        }

        /// <summary>
        /// The runtime uses this constructor when it builds a managed wrapper for a Java view that
        /// already exists.
        /// </summary>
        protected CardMasterCard(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            FindControls();
        }

        /// <summary>
        /// Every context constructor runs this; the handle constructor wraps an existing view that
        /// already holds its children, so it only looks them up.
        /// </summary>
        private void Initialize()
        {
            // Passing this as the root attaches the inflated views as children of this control. It
            // has to run before FindControls, or every lookup would return null.
            Inflate(Context, LayoutId, this);

            FindControls();
        }

        /// <summary>
        /// Searches this view's own child hierarchy and assigns each property the view whose id
        /// matches, or null if there is none.
        /// </summary>
        void FindControls()
        {
            CardLayout = FindViewById<LinearLayout>(Resource.Id.cardLayout);
            ProductClassTextView = FindViewById<TextView>(Resource.Id.productClassTextView);
            BalanceTextView = FindViewById<TextView>(Resource.Id.balanceTextView);
            BalanceExpirationDateTextView = FindViewById<TextView>(Resource.Id.balanceExpirationDate);
            StatusTextView = FindViewById<TextView>(Resource.Id.statusTextView);
            StatusColorView = FindViewById<View>(Resource.Id.statusColorView);
            SerialNumberTextView = FindViewById<TextView>(Resource.Id.serialNumberTextView);
            CompanyNameTextView = FindViewById<TextView>(Resource.Id.companyNameTextView);
            ProductExtensionTextView = FindViewById<TextView>(Resource.Id.productExtensionTextView);
            MasterCardLogo = FindViewById<ImageView>(Resource.Id.masterCardLogo);
            NfcLogo = FindViewById<ImageView>(Resource.Id.nfcLogo);
            ActivatedCardLayout = FindViewById<LinearLayout>(Resource.Id.activatedCardLayout);
            InactiveCardLayout = FindViewById<LinearLayout>(Resource.Id.inactiveCardLayout);
            ActivateCardTextView = FindViewById<TextView>(Resource.Id.activateCardTextView);
            InactiveBalanceTextView = FindViewById<TextView>(Resource.Id.inactiveBalanceTextView);
            VirtualCardTextView = FindViewById<TextView>(Resource.Id.virtualCardTextView);
        }

        /// <summary>
        /// Sets the managed references held in the properties to null. It does not remove the views
        /// from the layout.
        /// </summary>
        void CleanUp()
        {
            ProductClassTextView = null;
            BalanceTextView = null;
            BalanceExpirationDateTextView = null;
            StatusTextView = null;
            StatusColorView = null;
            SerialNumberTextView = null;
            CompanyNameTextView = null;
            ProductExtensionTextView = null;
            ActivateCardTextView = null;
            InactiveBalanceTextView = null;
            ActivatedCardLayout = null;
            InactiveBalanceTextView = null;
            CardLayout = null;
            VirtualCardTextView = null;
        }

        protected override void Dispose(bool disposing)
        {
            // The base class is disposed first. The references are cleared only when disposing is
            // true, which is the case for an explicit Dispose call and not for finalization.
            base.Dispose(disposing);

            if (disposing)
                CleanUp();
        }
    }
}
