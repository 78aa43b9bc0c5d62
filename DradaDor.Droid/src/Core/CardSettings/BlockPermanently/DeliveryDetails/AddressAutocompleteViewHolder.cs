/*
 * Binds an address-search row, whose item view is the search control itself as created by the
 * adapter, so the constructor casts the item view instead of looking up a child by id.
 * SetupControls fills the title text and both logo images once a cell view model is bound. A click
 * runs the cell's select command without awaiting it. The click handler is attached and detached
 * in the subscribe/unsubscribe pair so the same holder does not collect duplicate handlers.
 */
using System;
using Android.Views;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Localization;
using Xamarin.Essentials;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    public class AddressAutocompleteViewHolder : ViewHolderBase<AddressAutocompleteCellViewModel>
    {
        private SearchAddressAutocomplete _searchAddressAutocomplete;

        public AddressAutocompleteViewHolder(View itemView) : base(itemView)
        {
            // The cast throws if the item view is any other type; DeliveryDetailsAdapter only
            // builds this holder around a new SearchAddressAutocomplete.
            _searchAddressAutocomplete = (SearchAddressAutocomplete)itemView;
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_searchAddressAutocomplete != null && CellViewModel != null)
            {
                _searchAddressAutocomplete.SetSearchAddressAutocompleteText(Strings.User_Profile_Search_Address_Autocomplete_Title);

                _searchAddressAutocomplete.SetSearchLogoImage();
                _searchAddressAutocomplete.SetGoogleLogoImage();
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_searchAddressAutocomplete is not null)
            {
                _searchAddressAutocomplete.Click += OnSearchAddressAutocompleteClicked;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_searchAddressAutocomplete is not null)
            {
                _searchAddressAutocomplete.Click -= OnSearchAddressAutocompleteClicked;
            }
        }

        private void OnSearchAddressAutocompleteClicked(object sender, EventArgs e)
        {
            // The command's task is handed to FireAndForgetSafeAsync so the click returns at once;
            // a missing cell view model does nothing.
            CellViewModel?.SelectCommand.ExecuteAsync().FireAndForgetSafeAsync();
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            // Nulling the field after disposing makes the null checks in the subscribe and
            // unsubscribe methods skip the control afterwards.
            _searchAddressAutocomplete?.Dispose();
            _searchAddressAutocomplete = null;
        }
    }
}
