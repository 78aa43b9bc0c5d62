/*
 * Adapts a list of CountryViewModel to CountryItemViewHolder rows for a RecyclerView. SetData
 * copies the list and redraws it. GetItemViewType picks the selected-country layout only for a
 * selected country in the first position. OnBindViewHolder passes each row its view model, a
 * show-index flag from GetShowIndex and the click callback given to the constructor. The index is
 * shown only on the first unselected row of each run of equal Index values, so the list reads as
 * grouped under index headings.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Services.Countries;
using Activity = Android.App.Activity;
using DradaDor.Core.Modules.CountrySelection;

namespace DradaDor.Droid.Core.CountrySelection
{
    public class CountrySelectionAdapter : RecyclerView.Adapter
    {
        #region Constants

        /// <summary>
        /// View type codes returned by GetItemViewType and switched on in OnCreateViewHolder.
        /// </summary>
        private const int SelectedCountryItem = 0;
        private const int CountryItem = 1;

        #endregion

        #region Fields

        private Activity _context;
        private IList<CountryViewModel> _countries;
        private View _selectedCountryItemView;
        private Action<Country> _countryListViewOnItemClick;
        private bool _useIndexes;

        #endregion

        #region Properties

        public override int ItemCount => _countries?.Count ?? 0;

        #endregion

        #region Constructors

        /// <summary>
        /// The Xamarin runtime uses this constructor when wrapping an existing Java object; it
        /// leaves the context and callback null.
        /// </summary>
        protected CountrySelectionAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public CountrySelectionAdapter(Activity context, Action<Country> countryListViewOnItemClick)
        {
            _context = context;
            _countryListViewOnItemClick = countryListViewOnItemClick;
        }

        #endregion

        #region Base Methods

        #region RecyclerView.Adapter Methods

        public override int GetItemViewType(int position)
        {
            // Only position 0 can use the selected layout; a selected country at, say, position 3
            // still gets the ordinary CountryItem layout.
            if (position == 0)
            {
                CountryViewModel currentCountry = _countries[position];
                if (currentCountry.IsSelected)
                {
                    return SelectedCountryItem;
                }
            }

            return CountryItem;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (position > ItemCount)
            {
                return;
            }

            // Holders of any other type are left unbound.
            if (holder is CountryItemViewHolder countryItemViewHolder)
            {
                CountryViewModel country = _countries[position];
                var showIndex = GetShowIndex(country, position);
                countryItemViewHolder.BindData(country, showIndex, _countryListViewOnItemClick);
            }
        }

        #endregion

        #endregion

        #region Public Methods

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewType)
            {
                case SelectedCountryItem:
                    // Each holder of this type gets its own inflated view; the latest one is kept
                    // in _selectedCountryItemView.
                    viewHolder = new CountryItemViewHolder(_selectedCountryItemView = _context.LayoutInflater.Inflate(Resource.Layout.selectedCountryCell, null));
                    break;

                case CountryItem:
                    // Inflating with a null parent means the root layout parameters of the cell
                    // layout are not applied.
                    viewHolder = new CountryItemViewHolder(_context.LayoutInflater.Inflate(Resource.Layout.countryCell, null));
                    break;
            }

            return viewHolder;
        }

        public void SetData(IList<CountryViewModel> countryViewModels, bool useIndexes)
        {
            if (countryViewModels == null)
            {
                // A null list becomes an empty one, so ItemCount is 0. Otherwise the items are
                // copied into a new list, which the caller can change without affecting the
                // adapter.
                _countries = new List<CountryViewModel>(0);
            }
            else
            {
                _countries = new List<CountryViewModel>(countryViewModels);
            }

            _useIndexes = useIndexes;

            // Every row is rebound, since no finer change notification is tracked.
            NotifyDataSetChanged();
        }

        #endregion

        #region Life-cycle Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _context = null;
                _countryListViewOnItemClick = null;
                _selectedCountryItemView = null;
                _countries = null;
                _useIndexes = false;
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private bool GetShowIndex(CountryViewModel country, int position)
        {
            // The selected country never shows an index, and no row does when indexes are off.
            if (country.IsSelected || !_useIndexes)
            {
                return false;
            }

            var showIndex = false;

            if (position == 0)
            {
                showIndex = true;
            }
            else
            {
                var previousCountry = _countries[position - 1];
                // For example, for [Austria A, Belgium B] the row at position 1 shows B because
                // its Index differs from the row above.
                if (previousCountry.Index != country.Index)
                {
                    showIndex = true;
                }
                else if (previousCountry.IsSelected)
                {
                    // When the row above is the selected country, the comparison skips it. For
                    // [selected Albania A, Austria A], Austria at position 1 still shows A. For
                    // [Albania A, selected Austria A, Algeria A], Algeria at position 2 compares
                    // with Albania and shows no index.
                    if (position > 1)
                    {
                        var previousAlphabeticCountry = _countries[position - 2];
                        showIndex = previousAlphabeticCountry.Index != country.Index;
                    }
                    else
                    {
                        showIndex = true;
                    }
                }
            }

            return showIndex;
        }

        #endregion
    }
}
