/*
 * Turns the card detail's cell view models into list rows. GetItemViewType maps each cell's class
 * to one of five view types; OnCreateViewHolder inflates the matching layout and holder, and
 * OnBindViewHolder passes the cell at that position to the holder's BindData. SetCardLines
 * replaces the whole list, along with the last-update text and card position, and refreshes every
 * row. The card row also gets those two values and the wallet callback. The activity's callbacks
 * are given to holders when they are created, and Dispose drops them.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Models;

namespace DradaDor.Droid.Core.CardDetail
{
    public class CardDetailAdapter : RecyclerView.Adapter
    {
        private Context? _context;
        private Action? _showAllTransactionAction;
        private Action<Transaction>? _transactionOnClick;
        private string? _cardLastUpdate;
        private int _cardPositionInList;

        /// <summary>
        /// View type ids returned by GetItemViewType and switched on in OnCreateViewHolder; the two
        /// methods must stay in step.
        /// </summary>
        private const int CardInformationView = 0;
        private const int TransactionView = 1;
        private const int TransactionsButtonView = 2;
        private const int NoTransactionView = 3;
        private const int ServiceErrorView = 4;
        
        /// <summary>
        /// Holds the list passed to SetCardLines, as given.
        /// </summary>
        private IList<CellViewModelBase>? _cells;
        private Action<Models.Enums.Payment.PaymentButtonType>? _navigateToWalletAction;

        public override int ItemCount
        {
            get
            {
                // Reports zero rows before the first SetCardLines and after Dispose.
                return _cells?.Count ?? 0;
            }
        }

        protected CardDetailAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            
        }

        public CardDetailAdapter(Context context, Action showAllTransactionAction, Action<Transaction> transactionOnClick, Action<Models.Enums.Payment.PaymentButtonType> navigateToWalletAction)
        {
            _context = context;
            _showAllTransactionAction = showAllTransactionAction;
            _transactionOnClick = transactionOnClick;
            _navigateToWalletAction = navigateToWalletAction;
        }

        /// <summary>
        /// A null list, a position past the end, or a cell of an unlisted class all fall back to
        /// TransactionView.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (_cells == null)
            {
                return TransactionView;
            }
            else if (position < _cells.Count)
            {
                var cellViewModel = _cells[position];

                if (cellViewModel is CardInformationCellViewModel)
                {
                    return CardInformationView;
                }
                else if (cellViewModel is EmptyTransactionCellViewModel)
                {
                    return NoTransactionView;
                }
                else if (cellViewModel is TransactionCellViewModel)
                {
                    return TransactionView;
                }
                else if (cellViewModel is MoreTransactionButtonCellViewModel)
                {
                    return TransactionsButtonView;
                }
                else if (cellViewModel is ErrorCellViewModel)
                {
                    return ServiceErrorView;
                }
            }
            return TransactionView;
        }

        /// <summary>
        /// A view type not in the switch leaves the holder null.
        /// </summary>
        public override RecyclerView.ViewHolder? OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder? viewHolder = null;
            switch (viewType)
            {
                case CardInformationView:
                    var cardInformationView = LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.CardInformationViewHolderLayout, parent, false)!;
                    // The card row uses the parent's context, while transaction and error rows use
                    // the context passed to the adapter.
                    viewHolder = new CardInformationViewHolder(parent.Context!, cardInformationView);
                    break;
                
                case TransactionView:
                    var transactionHistoryView = LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.WalletExtendedCellLayout, parent, false)!;
                    viewHolder = new TransactionViewHolder(_context!, transactionHistoryView, _transactionOnClick);
                    break;
                
                case TransactionsButtonView:
                    viewHolder = new TransactionsButtonViewHolder(LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.SeeAllCellLayout, parent, false)!, _showAllTransactionAction);
                    break;
                
                case NoTransactionView:
                    viewHolder = new NoTransactionViewHolder(LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.NoTransactionCellLayout, parent, false)!);
                    break;
                
                case ServiceErrorView:
                    viewHolder = new ServiceErrorViewHolder(LayoutInflater.From(parent.Context)!.Inflate(Resource.Layout.ServiceErrorCellLayout, parent, false)!, _context!);
                    break;
            }
               
            return viewHolder;
        }

        /// <summary>
        /// Dispatches on the holder's class and casts the cell with "as", so a cell that does not
        /// match the holder reaches BindData as null.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (holder is CardInformationViewHolder cardInformationViewHolder)
            {
                cardInformationViewHolder.BindData(_cells![position] as CardInformationCellViewModel, _cardLastUpdate, _cardPositionInList, _navigateToWalletAction);
            }
            else if (holder is ServiceErrorViewHolder serviceErrorViewHolder)
            {
                serviceErrorViewHolder.BindData(_cells![position] as ErrorCellViewModel);
            }
            else if (holder is TransactionViewHolder transactionViewHolder)
            {
                transactionViewHolder.BindData(_cells![position] as TransactionCellViewModel);
            }
            else if (holder is NoTransactionViewHolder viewHolder)
            {
                viewHolder.BindData(_cells![position] as EmptyTransactionCellViewModel);
            }
            else if (holder is TransactionsButtonViewHolder showAllTransactionYViewHolder)
            {
                // The "see all" row has no data to bind; its click action was supplied when it was
                // created.
                showAllTransactionYViewHolder.BindData();
            }
        }

        /// <summary>
        /// On disposal the callbacks, context and cell list are cleared, so the adapter no longer
        /// holds the activity or its view model data.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _showAllTransactionAction = null;
                _transactionOnClick = null;
                _context = null;
                _cells = null;
                _navigateToWalletAction = null;
            }
            
            base.Dispose(disposing);
        }

        /// <summary>
        /// NotifyDataSetChanged rebinds every row, because the new list is not compared with the
        /// old one.
        /// </summary>
        public void SetCardLines(IList<CellViewModelBase> cardLines, string? viewModelCardLastUpdate, int viewModelCardPositionInList)
        {
            _cardLastUpdate = viewModelCardLastUpdate;
            _cardPositionInList = viewModelCardPositionInList;
            _cells = cardLines;
            NotifyDataSetChanged();
        }
    }
}
