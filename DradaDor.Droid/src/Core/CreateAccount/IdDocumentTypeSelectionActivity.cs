/*
 * Shows a list of ID document types and forwards the one the user taps to the view model's select
 * command. The toolbar's cancel button runs the view model's cancel command. The base class calls
 * the hooks in order: FindControls looks up the toolbar, title, cancel button and list, and
 * SetupControls fills in the texts and attaches the adapter. The list is refilled from
 * ViewModel.DocumentTypes when that property changes or when the view model stops being busy.
 * Incoming intents are read with a document-type parameter reader, and request code 0 gets a
 * result writer.
 */
using Android.App;
using Android.Content.PM;
using AndroidX.AppCompat.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Localization;
using DradaDor.Models.Enums;
using System;
using Android.Widget;
using DradaDor.Base.Utilities;

namespace DradaDor.Droid.Core.CreateAccount
{
    [Activity(ScreenOrientation = ScreenOrientation.Portrait)]
    public class IdDocumentTypeSelectionActivity : ManagedListActivityBase<IdDocumentTypeSelectionViewModel>
    {
        public const string SelectedIdDocumentTypeExtra = "SelectedIdDocumentTypeExtra";
        public const string IdDocumentTypesExtra = "IdDocumentTypesExtra";

        private TextView _documentTypeListTitleTextView;
        private Button _cancelButton;

        private RecyclerView _documentTypeListView;
        /// <summary>
        /// The adapter calls DocumentTypeListViewOnItemClick with the tapped type. It is created in
        /// SetupControls and disposed in Cleanup.
        /// </summary>
        private DocumentTypeSelectionAdapter _documentTypeAdapter;

        protected override int LayoutId => Resource.Layout.id_document_type_selection;

        /// <summary>
        /// Gives the base list activity the RecyclerView found in FindControls; it stays null until
        /// then.
        /// </summary>
        protected override RecyclerView ListRecyclerView => _documentTypeListView;

        public IdDocumentTypeSelectionActivity()
        {
        }

        public IdDocumentTypeSelectionActivity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        protected override void FindControls()
        {
            base.FindControls();

            var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.id_document_type_selection_toolbar);
            // The title and cancel button are looked up inside the toolbar. Without a toolbar both
            // stay null, and later steps skip them.
            if (toolbar != null)
            {
                SetSupportActionBar(toolbar);
                _documentTypeListTitleTextView = toolbar.FindViewById<TextView>(Resource.Id.id_document_type_selection_title_textView);
                _cancelButton = toolbar.FindViewById<Button>(Resource.Id.id_document_type_selection_cancel_button);
            }
            _documentTypeListView = FindViewById<RecyclerView>(Resource.Id.id_document_type_selection_documents_recyclerView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_documentTypeListTitleTextView != null)
            {
                _documentTypeListTitleTextView.Text = Strings.Create_Account_Document_Type_Selection_Title;
            }

            if (_cancelButton != null)
            {
                _cancelButton.Text = Strings.Common_Button_Cancel;
            }

            // The adapter is built here rather than in FindControls, so
            // SetDocumentTypeListViewContent relies on SetupControls having run first.
            _documentTypeAdapter = new DocumentTypeSelectionAdapter(this, DocumentTypeListViewOnItemClick);
            _documentTypeListView?.SetAdapter(_documentTypeAdapter);
        }

        /// <summary>
        /// A tap does nothing while the view model or its list is missing. Otherwise a new
        /// DocumentTypeViewModel marked selected is built from the tapped enum value; it is not
        /// taken from the list.
        /// </summary>
        private void DocumentTypeListViewOnItemClick(IdDocumentType selectedDocumentType)
        {
            if (ViewModel?.DocumentTypes == null)
            {
                return;
            }
            var documentTypeViewModel = new DocumentTypeViewModel(selectedDocumentType)
            {
                IsSelected = true
            };

            // If the command is null, the null-conditional skips the whole chain. Otherwise the
            // command runs without being awaited, with ErrorHandler passed to
            // FireAndForgetSafeAsync.
            ViewModel.SelectDocumentTypeCommand?.ExecuteAsync(documentTypeViewModel)
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_cancelButton != null)
            {
                _cancelButton.Click += CancelButtonOnClick;
            }
        }

        /// <summary>
        /// Handlers come off before base teardown, the reverse of the order used in
        /// SubscribeToViewEvents.
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            if (_cancelButton != null)
            {
                _cancelButton.Click -= CancelButtonOnClick;
            }

            base.UnsubscribeFromViewEvents();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            if (propertyName == nameof(ViewModel.DocumentTypes))
            {
                SetDocumentTypeListViewContent();
            }
        }

        protected override void OnViewModelIsBusyChanged(bool busy)
        {
            base.OnViewModelIsBusyChanged(busy);

            // The list is refilled only when busy turns false, so data loaded during a busy phase
            // appears once that phase ends.
            if (busy)
            {
                return;
            }
            SetDocumentTypeListViewContent();
        }

        protected override IParameterWriter GetParameterWriterFor(int requestCode, Android.Content.Intent intent)
        {
            switch (requestCode)
            {
                // Request code 0 uses the selection result writer on the given intent. Any other
                // code falls back to the base writer.
                case 0:
                    IParameterWriter resultWriter = new IdDocumentTypeSelectionResultParameterWriter(intent);
                    return resultWriter;
                default:
                    return base.GetParameterWriterFor(requestCode, intent);
            }
        }

        protected override IParameterReader GetParameterReaderFor(Android.Content.Intent intent)
        {
            return new IdDocumentTypeSelectionParameterReader(intent);
        }

        private void SetDocumentTypeListViewContent()
        {
            // A null or empty list returns early, so the adapter keeps the data it already had.
            if (_documentTypeListView == null || ViewModel?.DocumentTypes == null || ViewModel.DocumentTypes.Count == 0)
            {
                return;
            }

            _documentTypeAdapter.SetData(ViewModel.DocumentTypes);
        }

        private void CancelButtonOnClick(object sender, EventArgs e)
        {
            ViewModel?.CancelCommand?.ExecuteAsync()
                .FireAndForgetSafeAsync(ViewModel.ErrorHandler);
        }

        /// <summary>
        /// Disposes the adapter and drops the view references after base cleanup.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _documentTypeAdapter?.Dispose();
            _documentTypeAdapter = null;

            _documentTypeListTitleTextView = null;
            _cancelButton = null;
            _documentTypeListView = null;
        }
    }
}
