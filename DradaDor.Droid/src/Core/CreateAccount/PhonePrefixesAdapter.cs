/*
 * Binds country rows for the phone-prefix list. PhonePrefixesAdapter copies the CountryViewModel
 * list given to SetData and picks a separate layout for a selected country at position 0. For each
 * row it also works out whether to show the alphabetic index letter. PhonePrefixViewHolder fills
 * the name and index text, hides the flag, and on a row click passes the row's Country to the
 * callback it was bound with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Services.Countries;
using DradaDor.Core.Modules.CountrySelection;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.CreateAccount
{
    public class PhonePrefixViewHolder : ViewHolderBase<CountryViewModel>
    {
        TextView _indexTextView;
        TextView _nameTextView;
        ImageView _flagImageView;
       
        /// <summary>
        /// Set on each bind; until BindData supplies it, clicks are ignored.
        /// </summary>
        Action<Country> _selectAction;

        /// <summary>
        /// Holds this row's header decision, read by SetupControls.
        /// </summary>
        bool _showIndex;

        public PhonePrefixViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            ItemView.Click += OnItemViewClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            ItemView.Click -= OnItemViewClick;
        }

        void OnItemViewClick(object sender, EventArgs e)
        {
            // A click does something only when both the callback and the cell model are present.
            if (_selectAction is not null && CellViewModel is not null)
            {
                _selectAction(CellViewModel.Country);
            }
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _indexTextView = view.FindViewById<TextView>(Resource.Id.indexTextView);
            _nameTextView = view.FindViewById<TextView>(Resource.Id.nameTextView);
            _flagImageView = view.FindViewById<ImageView>(Resource.Id.flagImageView);
        }

        protected override void ClearControls()
        {
            base.ClearControls();

            if (_indexTextView != null)
            {
                _indexTextView.Text = string.Empty;
            }

            if (_nameTextView != null)
            {
                _nameTextView.Text = string.Empty;
            }
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_indexTextView is not null && _showIndex)
            {
                // When _showIndex is false, the index text is not written here; ClearControls is
                // what empties it.
                _indexTextView.Text = CellViewModel.Index;
            }

            if (_nameTextView is not null)
            {
                _nameTextView.Text = TextToDisplay;
            }

            if (_flagImageView is not null)
            {
                // The flag is hidden for every row.
                _flagImageView.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// FullInfo shows the name with its prefix; every other display option shows the name
        /// alone.
        /// </summary>
        string TextToDisplay => CellViewModel.DisplayOption switch
        {
            CountryDisplayOption.FullInfo => CellViewModel.NameWithPrefix,
            _ => CellViewModel.Name
        };

        public void BindData(CountryViewModel data, bool showIndex, Action<Country> action)
        {
            // Both fields are set before the inner BindData call, so they already hold this row's
            // values when it runs.
            _showIndex = showIndex;
            _selectAction = action;
            BindData(data);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _selectAction = null;

            _indexTextView = null;
            _nameTextView = null;
            _flagImageView = null;
        }
    }

    public class PhonePrefixesAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The two view types; OnCreateViewHolder returns null for any other value.
        /// </summary>
        const int SelectedCountryItem = 0;
        const int CountryItem = 1;

        Activity _context;
        IList<CountryViewModel> _countries;

        /// <summary>
        /// Points at the most recently inflated selected-row view and is cleared only in Dispose.
        /// </summary>
        View _selectedCountryItemView;
        
        Action<Country> _countryListViewOnItemClick;

        bool _useIndexes;

        /// <summary>
        /// Before the first SetData the list is null and the count is 0.
        /// </summary>
        public override int ItemCount => _countries?.Count ?? 0;
        
        protected PhonePrefixesAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PhonePrefixesAdapter(Activity context, Action<Country> countryListViewOnItemClick)
        {
            _context = context;
            _countryListViewOnItemClick = countryListViewOnItemClick;

        }
        
        /// <summary>
        /// Only position 0 gets SelectedCountryItem, and only when that country is selected. A
        /// selected country at position 3 uses the ordinary row layout.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            var viewType = CountryItem;
            var country = _countries[position];
            if ((position == 0) && country.IsSelected)
            {
                viewType = SelectedCountryItem;
            }

            return viewType;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (position > ItemCount)
            {
                return;
            }

            // Holders of any other type are left untouched.
            if (holder is PhonePrefixViewHolder phonePrefixViewHolder)
            {
                var countryViewModel = _countries[position];
                var showIndex = GetShowIndex(countryViewModel, position);
                phonePrefixViewHolder.BindData(countryViewModel, showIndex, _countryListViewOnItemClick);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;
            switch (viewType)
            {
                case SelectedCountryItem:
                    // The selected-row view is inflated for each holder created for that type;
                    // the latest one is kept in the field.
                    viewHolder = new PhonePrefixViewHolder(_selectedCountryItemView = 
                                                               _context.LayoutInflater
                                                                       .Inflate(Resource.Layout.phoneNumberPrefixesSelectedCountryItem, null));
                    break;
                
                case CountryItem:
                    // Inflated with no parent view.
                    viewHolder = new PhonePrefixViewHolder(_context.LayoutInflater.Inflate(Resource.Layout.phoneNumberPrefixesItem, null));
                    break;
            }

            return viewHolder;
        }
        
        /// <summary>
        /// A null input becomes an empty list. Otherwise the items are copied into a new list, so
        /// items later added to or removed from the caller's list don't reach the adapter until
        /// SetData runs again.
        /// </summary>
        public void SetData(IList<CountryViewModel> countryViewModels, bool useIndexes)
        {
            if (countryViewModels is null)
            {
                _countries = new List<CountryViewModel>(0);
            }
            else
            {
                _countries = new List<CountryViewModel>(countryViewModels);
            }

            _useIndexes = useIndexes;
            
            // The whole list rebinds.
            NotifyDataSetChanged();
        }
        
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

        /// <summary>
        /// Worked example: for [Spain (selected, S), Senegal (S), Serbia (S), Sweden (S)], Spain
        /// returns false because it is selected. Senegal has the same index as Spain, but Spain is
        /// selected and Senegal is at position 1, so it returns true. Serbia matches Senegal, which
        /// is not selected, so it returns false. Each later S entry also returns false.
        /// </summary>
        bool GetShowIndex(CountryViewModel country, int position)
        {
            if (country.IsSelected || !_useIndexes)
            {
                return false;
            }

            bool showIndex = false;
            // The first row always starts a group.
            if (position == 0)
            {
                showIndex = true;
            }
            else
            {
                var previousPosition = position - 1;
                var previousCountry = _countries[previousPosition];
                if (previousCountry.Index != country.Index)
                {
                    showIndex = true;
                }
                else if (previousCountry.IsSelected)
                {
                    // When the row just above is a selected country with the same letter, the
                    // comparison skips it and looks two rows back.
                    if (position > 1)
                    {
                        var previousPreviousPosition = position - 2;
                        showIndex = _countries[previousPreviousPosition].Index != country.Index;
                    }
                    else
                    {
                        showIndex = true;
                    }
                }
            }

            return showIndex;
        }
    }
}
