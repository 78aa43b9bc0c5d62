/*
 * RecyclerView adapter that lists document types, using a separate layout for the selected entry.
 * SetData replaces the list and triggers a full rebind. Each row is a DocumentTypeItemViewHolder,
 * which receives the item and the click callback from the constructor, so a tap reports that row's
 * IdDocumentType.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.CreateAccount;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.CreateAccount
{
    public class DocumentTypeSelectionAdapter : RecyclerView.Adapter 
    {
        /// <summary>
        /// View-type codes returned by GetItemViewType and switched on in OnCreateViewHolder; the
        /// selected item gets its own layout.
        /// </summary>
        private const int SelectedDocumentTypeItem = 0;
        private const int DocumentTypeItem = 1;

        private Activity _context;
        private IList<DocumentTypeViewModel> _documentTypes;
        private View _selectedDocumentTypeItemView;
        private Action<IdDocumentType> _documentTypeListViewOnItemClick;
        
        /// <summary>
        /// Zero until SetData has been called, so the list is not read before then.
        /// </summary>
        public override int ItemCount => _documentTypes?.Count ?? 0;

        protected DocumentTypeSelectionAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        public DocumentTypeSelectionAdapter(Activity context, Action<IdDocumentType> documentTypeListViewOnItemClick)
        {
            _context = context;
            _documentTypeListViewOnItemClick = documentTypeListViewOnItemClick;
        }

        public override int GetItemViewType(int position)
        {
            // The item's IsSelected flag picks the layout. For example, with three items where
            // only index 1 is selected, the types are 1, 0, 1.
            return (_documentTypes[position].IsSelected) ? SelectedDocumentTypeItem : DocumentTypeItem;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (position > ItemCount)
                return;

            // Only rows of this holder type are bound, each together with the shared click
            // callback.
            if (holder is DocumentTypeItemViewHolder viewHolder)
            {
                DocumentTypeViewModel item = _documentTypes[position];
                viewHolder.BindData(item, _documentTypeListViewOnItemClick);
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;

            switch (viewType)
            {
                case SelectedDocumentTypeItem:
                    // Only the most recently inflated selected view is kept in the field; both
                    // layouts are inflated without a parent.
                    _selectedDocumentTypeItemView = _context.LayoutInflater.Inflate(Resource.Layout.selected_document_type_item_layout, null);
                    viewHolder = new DocumentTypeItemViewHolder(_selectedDocumentTypeItemView);
                    break;
                case DocumentTypeItem:
                    viewHolder = new DocumentTypeItemViewHolder(_context.LayoutInflater.Inflate(Resource.Layout.document_type_item_layout, null));
                    
                    break;
            }

            return viewHolder;
        }
        
        public void SetData(IList<DocumentTypeViewModel> documentTypeViewModels)
        {
            // A null list is replaced by an empty one, so ItemCount becomes 0 instead of reading a
            // null list.
            _documentTypes = documentTypeViewModels ?? new List<DocumentTypeViewModel>(0);
            // Rebinds every row, which also re-evaluates each item's view type after the selection
            // changes.
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            // On managed disposal, drops the activity, callback, view and list references before
            // the base releases the Java peer.
            if (disposing)
            {
                _context = null;
                _documentTypeListViewOnItemClick = null;
                _selectedDocumentTypeItemView = null;
                _documentTypes = null;
            }

            base.Dispose(disposing);
        }
        
    }
}
