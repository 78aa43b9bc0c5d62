/*
 * Fills one card-information cell from a CardSettingsCardCellViewModel. FindControls caches the
 * cell's text and image views, and SetupControls writes the card reference, the masked and digital
 * numbers, the product name, the status text and colour, the logo and the virtual label, setting
 * each optional view Visible or Gone from flags on the view model. ClearControls blanks the texts
 * and Cleanup drops the cached views. Each cached view is null-checked before use, so a layout
 * that lacks one of these ids still binds the rest.
 */
using Android.Widget;
using DradaDor.Core.Helpers;
using DradaDor.Droid.Base;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using System.Diagnostics.CodeAnalysis;
using Android.Views;
using DradaDor.Core.Modules.CardSettings;

namespace DradaDor.Droid.Core.CardSettings
{
    [SuppressMessage("ReSharper", "InconsistentNaming", Justification = "Experts at android didn't of the properties set to public in the Holder")]
    public class CardSettingsCardInformationViewHolder : ViewHolderBase<CardSettingsCardCellViewModel>
    {
        #region Fields
        
        private TextView _csnNumberTextView;
        private TextView _panNumberTextView;
        private TextView _dpanNumberTextView;
        private TextView _productNameTextView;
        private View _statusView;
        private TextView _statusTextView;
        private ImageView _mastercardLogoImageView;
        private TextView _virtualCardTextView;

        #endregion

        public CardSettingsCardInformationViewHolder(View itemView)
            : base(itemView)
        {
        }

        #region Base Methods

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // FindViewById returns null when the layout has no view with that id, and the null
            // checks in SetupControls and ClearControls rely on this.
            _csnNumberTextView = view.FindViewById<TextView>(Resource.Id.csnNumberTextView);
            _panNumberTextView = view.FindViewById<TextView>(Resource.Id.panNumberTextView);
            _dpanNumberTextView = view.FindViewById<TextView>(Resource.Id.dpanNumberTextView);
            _productNameTextView = view.FindViewById<TextView>(Resource.Id.productNameTextView);
            _statusView = view.FindViewById<View>(Resource.Id.statusView);
            _statusTextView = view.FindViewById<TextView>(Resource.Id.statusTextView);
            _mastercardLogoImageView = view.FindViewById<ImageView>(Resource.Id.mastercardImageView);
            _virtualCardTextView = view.FindViewById<TextView>(Resource.Id.virtualCardTextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            // With no bound view model nothing below runs, so the views keep whatever text,
            // visibility and background they already had; past this guard CellViewModel is
            // non-null.
            if (CellViewModel == null)
            {
                return;
            }

            if (_csnNumberTextView != null)
            {
                // The reference is shown only when the flag is exactly true; otherwise the view is
                // collapsed and its old text is left in place.
                if (CellViewModel?.ShowCsnFeature == true)
                {
                    _csnNumberTextView.Text = CellViewModel.CardReferenceDisplayedForDetails;
                    _csnNumberTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _csnNumberTextView.Visibility = ViewStates.Gone;
                }
            }

            if (_productNameTextView != null)
            {
                // The brand name is shown only when DisplayCardBrandName is true; a null
                // CardBrandName then leaves the view visible with null text.
                if (!CellViewModel.DisplayCardBrandName)
                {
                    _productNameTextView.Visibility = ViewStates.Gone;
                }
                else
                {
                    _productNameTextView.Text = CellViewModel?.CardBrandName?.FormatBrandName();
                    _productNameTextView.Visibility = ViewStates.Visible;
                }
            }

            if (_panNumberTextView != null)
            {
                if (CellViewModel?.ShowPanFeature == true)
                {
                    _panNumberTextView.Text = CellViewModel.CardMaskedPan;
                    _panNumberTextView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _panNumberTextView.Visibility = ViewStates.Gone;
                }
            }

            if (_dpanNumberTextView != null)
            {
                // Visibility and text are decided separately: a null, empty or whitespace-only
                // number collapses the view, and null becomes an empty string, so a value of two
                // spaces is hidden but still written as text.
                _dpanNumberTextView.Visibility = string.IsNullOrWhiteSpace(CellViewModel?.CardDpanNumber) ? ViewStates.Gone : ViewStates.Visible;
                _dpanNumberTextView.Text = CellViewModel?.CardDpanNumber ?? string.Empty;
            }


            if (_statusTextView != null)
            {
                // TranslateCardStatus turns the status value into display text.
                _statusTextView.Text = CellViewModel?.CardStatus.TranslateCardStatus();
            }

            if (_statusView != null)
            {
                // The status indicator gets a colour drawable, falling back to Colors.Primary if
                // there is no view model, resolved against the item view's context.
                _statusView.Background = (CellViewModel?.ColorStatus ?? Models.Enums.Colors.Primary).GetColorToDrawable(ItemView.Context);
            }

            if (_mastercardLogoImageView != null)
            {
                // The logo appears only when DisplayPaymentLogo is true.
                _mastercardLogoImageView.Visibility = CellViewModel?.DisplayPaymentLogo == true ? ViewStates.Visible : ViewStates.Gone;
            }

            if (_virtualCardTextView != null)
            {
                // The label is always the localized Strings.Virtual text; only its visibility
                // depends on IsVirtual.
                _virtualCardTextView.Text = Strings.Virtual;
                _virtualCardTextView.Visibility = CellViewModel.IsVirtual ? ViewStates.Visible : ViewStates.Gone;
            }

            // The whole cell's background colour comes from the card's position in the list, with
            // position 0 used when none is available.
            ItemView.SetBackgroundColor(ColorHelper.GetCardColorFromPosition(CellViewModel?.CardPositionInList ?? 0, ItemView.Context));
        }

        protected override void ClearControls()
        {
            // Only texts are blanked here; visibility, backgrounds and the logo are left for the
            // next SetupControls to set.
            base.ClearControls();

            if (_csnNumberTextView != null)
            {
                _csnNumberTextView.Text = string.Empty;
            }

            if (_panNumberTextView != null)
            {
                _panNumberTextView.Text = string.Empty;
            }

            if (_dpanNumberTextView != null)
            {
                _dpanNumberTextView.Text = string.Empty;
            }

            if (_productNameTextView != null)
            {
                _productNameTextView.Text = string.Empty;
            }

            if (_statusTextView != null)
            {
                _statusTextView.Text = string.Empty;
            }
        }

        #endregion

        #region Life cycle Methods

        protected override void Cleanup()
        {
            // Drops the cached view references once the base cleanup has run.
            base.Cleanup();

            _csnNumberTextView = null;
            _panNumberTextView = null;
            _dpanNumberTextView = null;
            _productNameTextView = null;
            _statusView = null;
            _mastercardLogoImageView = null;
            _virtualCardTextView = null;
        }

        #endregion
    }
}
