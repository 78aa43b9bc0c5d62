/*
 * Hosts the delivery details list: a RecyclerView fed by DeliveryDetailsAdapter, plus a toolbar
 * with a title and a cancel button. The loader and failure views are named by id for the retry
 * base class. Each time the view model raises CellViewModels, the current cells are copied into
 * the adapter. When this screen opens another activity, a parameter writer is chosen by the target
 * type. The result that comes back is parsed by a reader chosen from the view model's
 * IsNavigatingFromAddressAutocomplete flag and passed to OnModalResultAsync. Cleanup disposes
 * every view and the adapter and nulls their fields.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardSettings.BlockPermanently.DeliveryDetails;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Droid.Core.UserData;
using IParameterReader = DradaDor.Base.ViewModels.IParameterReader;
using IParameterWriter = DradaDor.Base.ViewModels.IParameterWriter;

namespace DradaDor.Droid.Core.CardSettings.BlockPermanently.DeliveryDetails
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class DeliveryDetailsActivity : ListActivityWithRetryBase<DeliveryDetailsViewModel>
    {
        #region Private variables
        private AppCompatImageButton _cancelButton;
        private RecyclerView _deliveryDetailsRecyclerView;
        private DeliveryDetailsAdapter _deliveryDetailsAdapter;
        private TextView _titleTextView;
        #endregion

        #region Constructors

        public DeliveryDetailsActivity()
        {
        }

        public DeliveryDetailsActivity(System.IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        #endregion

        #region ListActivityWithData abstract implementation
        /// <summary>
        /// The list base class reaches the list through this property; it stays null until
        /// FindControls has run.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _deliveryDetailsRecyclerView;

        #endregion

        #region ViewBase abstract implementation

        protected override int LayoutId => Resource.Layout.activity_blocked_permanently_delivery_details;

        /// <summary>
        /// The retry base class uses these ids to find the failure layout and the page loader
        /// inside the layout above.
        /// </summary>
        protected override int? ErrorViewId => Resource.Id.layout_list_fail;

        protected override int? LoaderAnimationId => Resource.Id.progress_page_animation;

        /// <inheritdoc />
        protected override void FindControls()
        {
            base.FindControls();

            // The cancel button and title are looked up inside the toolbar; if the toolbar is
            // missing, both stay null and later null checks skip them.
            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.layout_header_list_with_edit_action);
            if (toolbar != null)
            {
                _cancelButton = toolbar.FindViewById<AppCompatImageButton>(Resource.Id.cancel_button);
                _titleTextView = toolbar.FindViewById<TextView>(Resource.Id.subtitle);
            }
            _deliveryDetailsRecyclerView = FindViewById<RecyclerView>(Resource.Id.list);
        }

        protected override IParameterReader GetParameterReaderFor(Intent intent)
        {
            return new CardSettingsParameterReader(intent);
        }

        protected override IParameterWriter GetParameterWriterFor(System.Type activity, Intent intent)
        {
            // The writer is picked by the exact Type of the target activity; any activity other
            // than these two gets the card settings writer.
            if (activity == typeof(SearchAutocompletePredictionsActivity))
            {
                return new AddressAutocompleteParameterWriter(intent);
            }
            if (activity == typeof(Core.CreateAccount.CountryPrefixSelectionActivity))
            {
                return new CountryPrefixResultWriter(intent);
            }
            return new CardSettingsParameterWriter(intent);
        }

        /// <inheritdoc />
        protected override void SetupControls()
        {
            base.SetupControls();
            if (_titleTextView is not null)
            {
                _titleTextView.Text = DradaDor.Localization.Strings.Block_And_Replace;
            }
            // A LinearLayoutManager built from a context alone lays the rows out vertically, one
            // cell per row.
            LinearLayoutManager linearLayoutManager = new LinearLayoutManager(this);
            _deliveryDetailsRecyclerView?.SetLayoutManager(linearLayoutManager);

            // The adapter starts with no cells and gets them only when CellViewModels is raised.
            _deliveryDetailsAdapter = new DeliveryDetailsAdapter();
            _deliveryDetailsRecyclerView?.SetAdapter(_deliveryDetailsAdapter);
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            // Only this notification rebuilds the list; property changes inside a single cell are
            // handled by that cell's holder.
            if (propertyName == nameof(DeliveryDetailsViewModel.CellViewModels))
            {
                SetDataRecyclerView();
            }
        }

        /// <summary>
        /// A null collection hides the list with Gone, so it takes no space; an empty but non-null
        /// collection leaves the list visible with zero rows.
        /// </summary>
        private void SetDataRecyclerView()
        {
            if (_deliveryDetailsRecyclerView is not null)
            {
                if (ViewModel?.CellViewModels is not null)
                {
                    _deliveryDetailsAdapter?.SetDataForCells(ViewModel.CellViewModels);
                    _deliveryDetailsRecyclerView.Visibility = ViewStates.Visible;
                }
                else
                {
                    _deliveryDetailsRecyclerView.Visibility = ViewStates.Gone;
                }
            }
        }

        /// <inheritdoc />
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click += CancelButtonClick;
            }
        }

        /// <inheritdoc />
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_cancelButton is not null)
            {
                _cancelButton.Click -= CancelButtonClick;
            }
        }

        private void CancelButtonClick(object sender, System.EventArgs e)
        {
            // Runs the cancel command without awaiting it and passes the view model's error
            // handler to FireAndForgetSafeAsync.
            ViewModel?.CancelAsyncCommand?.ExecuteAsync().FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // A null intent, null extras or empty extras ends here, so a screen closed without
            // returning data never reaches the view model.
            if (data?.Extras?.IsEmpty ?? true)
            {
                return;
            }

            if (ViewModel is null)
            {
                return;
            }

            // The flag chooses how the extras are parsed: true reads an address prediction, false
            // reads a country prefix result. The view model must keep the flag in step with the
            // screen it opened, or the extras go to the wrong reader.
            IParameterReader reader = ViewModel.IsNavigatingFromAddressAutocomplete ? GetParameterReaderForAddressPrediction(data) : GetParameterReaderForCountrySelection(data);
            ViewModel?.OnModalResultAsync(reader).FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        private static IParameterReader GetParameterReaderForAddressPrediction(Intent data)
        {
            return new PredictionParameterReader(data);
        }

        private static IParameterReader GetParameterReaderForCountrySelection(Intent data)
        {
            return new CountryPrefixResultReader(data);
        }

        /// <inheritdoc />
        protected override void Cleanup()
        {
            // The base cleanup runs first; after that each field is disposed and nulled, and
            // disposing the adapter also clears its cell list.
            base.Cleanup();

            _cancelButton?.Dispose();
            _cancelButton = null;
            _titleTextView?.Dispose();
            _titleTextView = null;
            _deliveryDetailsRecyclerView?.Dispose();
            _deliveryDetailsRecyclerView = null;
            _deliveryDetailsAdapter?.Dispose();
            _deliveryDetailsAdapter = null;
        }

        #endregion
    }
}
