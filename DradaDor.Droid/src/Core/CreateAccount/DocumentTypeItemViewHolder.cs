/*
 * Binds one document-type row: the name comes from the cell view model, and a click on the row
 * passes that item's IdDocumentType to the action supplied by the adapter.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.CreateAccount
{
    public class DocumentTypeItemViewHolder : ViewHolderBase<DocumentTypeViewModel>
    {
        private TextView _nameTextView;
        private Action<IdDocumentType> _selectAction;

        public DocumentTypeItemViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _nameTextView = view.FindViewById<TextView>(Resource.Id.document_type_name_textView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_nameTextView != null)
                _nameTextView.Text = CellViewModel.Name;
        }

        /// <summary>
        /// Stores the click action first, then runs the base binding with the view model; the
        /// adapter calls this overload so every row gets the callback.
        /// </summary>
        public void BindData(DocumentTypeViewModel data, Action<IdDocumentType> action)
        {
            _selectAction = action;
            BindData(data);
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

        private void OnItemViewClick(object sender, System.EventArgs e)
        {
            // Clicks are ignored until both an action and a cell view model are present.
            if (_selectAction != null && CellViewModel != null)
                _selectAction.Invoke(CellViewModel.IdDocumentType);
        }

        protected override void ClearControls()
        {
            base.ClearControls();

            // Clearing empties the label so a recycled row shows no old name.
            if (_nameTextView != null)
                _nameTextView.Text = string.Empty;
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Drops the callback and view reference so the holder keeps neither the adapter's
            // action nor the view alive.
            _selectAction = null;
            _nameTextView = null;
        }
    }
}
