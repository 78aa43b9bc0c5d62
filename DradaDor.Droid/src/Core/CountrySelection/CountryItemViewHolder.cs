/*
 * Shows one country row with an optional index letter, a name and a flag image, and reports taps
 * back through a callback. BindData stores the per-row show-index flag and the select callback
 * before handing the view model to the base binding. SetupControls fills the views from the view
 * model and looks up the flag image by resource name, and the item click invokes the stored
 * callback with the bound country.
 */
using Android.Runtime;
using Android.Widget;
using Android.Views;
using DradaDor.Droid.Base;
using DradaDor.Base.Services.Countries;
using DradaDor.Droid.Helpers;
using DradaDor.Core.Modules.CountrySelection;
using System;

namespace DradaDor.Droid.Core.CountrySelection
{
    public class CountryItemViewHolder : ViewHolderBase<CountryViewModel>
    {
        #region Constants

        /// <summary>
        /// Resource type passed to GetIdentifier, so flags are looked up among mipmap resources.
        /// </summary>
        private const string MipMapFolderName = "mipmap";

        #endregion

        #region Fields

        private TextView _indexTextView;
        private TextView _nameTextView;
        private ImageView _flagImageView;

        private Action<Country> _selectAction;
        private bool _showIndex;

        #endregion

        #region Constructors

        public CountryItemViewHolder(View itemView)
            : base(itemView)
        {
        }

        #endregion

        #region ViewBinding methods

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

        #endregion

        #region Event Handling methods

        private void OnItemViewClick(object sender, EventArgs e)
        {
            // Taps that arrive before a callback and view model are bound, or after Cleanup has
            // cleared the callback, are ignored.
            if (_selectAction != null && CellViewModel != null)
            {
                _selectAction.Invoke(CellViewModel.Country);
            }
        }

        #endregion

        #region Base Methods

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _indexTextView = view.FindViewById<TextView>(Resource.Id.indexItem);
            _nameTextView = view.FindViewById<TextView>(Resource.Id.nameItem);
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

            // When _showIndex is false the index text is not written here and keeps whatever
            // ClearControls or an earlier bind left.
            if (_indexTextView != null && _showIndex)
            {
                _indexTextView.Text = CellViewModel.Index;
            }

            if (_nameTextView != null)
            {
                _nameTextView.Text = CellViewModel.Name;
            }

            if (_flagImageView != null)
            {
                // The resource name comes from ImageHelper.GetCountryKey and is resolved in the
                // app's own package; GetIdentifier returns 0 when no mipmap has that name.
                var imageResId = ItemView.Resources.GetIdentifier(ImageHelper.GetCountryKey(CellViewModel.Country), MipMapFolderName, ItemView.Context.PackageName);
                _flagImageView.SetImageResource(imageResId);
            }
        }

        #endregion

        #region Public Methods

        public void BindData(CountryViewModel data, bool showIndex, Action<Country> action)
        {
            // The flag and callback are stored before base.BindData, so any setup the base runs
            // during binding already sees this row's values.
            _showIndex = showIndex;
            _selectAction = action;

            base.BindData(data);
        }

        #endregion

        #region Life cycle Methods

        protected override void Cleanup()
        {
            base.Cleanup();

            _selectAction = null;
            _indexTextView = null;
            _nameTextView = null;
            _flagImageView = null;
        }

        #endregion
    }
}
