/*
 * Turns a list of transaction cell view models into RecyclerView rows and puts a month header
 * before each run of transactions from one month and year. Rows are TransactionListItemBase
 * objects whose GetViewType picks the holder, and a null entry stands for the trailing loader row.
 * SetTransactions rebuilds everything and reports a full change. AddLoader, RemoveLoader and
 * AddItems support paging: the caller adds a loader, later removes it, then appends the new page,
 * and AddItems reports both the loader removal and the insertions.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using DradaDor.Core.Modules.CardDetail;
using DradaDor.Droid.Core.CardDetail;
using DradaDor.Models;

namespace DradaDor.Droid.Core.TransactionList
{
    public class TransactionListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// View type for the null loader entry; it must differ from DateView (0) and
        /// TransactionView (1).
        /// </summary>
        private const       int LoaderViewIndex = 2;
        /// <summary>
        /// Guards AddLoader against a second loader row; SetTransactions and RemoveLoader clear it.
        /// </summary>
        private             bool _isLoaderPresent;
        private             Context                                            _context;
        private             Action<Transaction>                                _transactionOnClick;
        /// <summary>
        /// Null until SetTransactions runs with a non-null list; may end with one null loader
        /// entry.
        /// </summary>
        private             List<TransactionListItemBase> _transactionListItems;

        /// <summary>
        /// Counts the loader entry too, and is 0 while the list is null.
        /// </summary>
        public override int ItemCount => _transactionListItems?.Count ?? 0;

        protected TransactionListAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public TransactionListAdapter(Context context, Action<Transaction> transactionOnClick)
        {
            _context = context;
            _transactionOnClick = transactionOnClick;
        }

        /// <summary>
        /// A null entry is the loader, so it gets LoaderViewIndex.
        /// </summary>
        public override int GetItemViewType(int position) =>
            _transactionListItems[position]?.GetViewType() ?? LoaderViewIndex;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null;
            // View types other than the three handled fall through and return null.
            switch (viewType)
            {
                case TransactionListItemBase.DateView:
                    viewHolder = new DateViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.TransactionListDateItem, parent, false));
                    break;
                case TransactionListItemBase.TransactionView:
                    var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.TransactionCell, parent, false);
                    // Only transaction rows get the stored context and the click callback.
                    viewHolder = new TransactionViewHolder(_context, view, _transactionOnClick);
                    break;
                case LoaderViewIndex:
                    viewHolder = new TransactionLoaderItem(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.TransactionListLoader, parent, false));
                    break;
            }

            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // The loader entry is null and needs no binding.
            var item = _transactionListItems?[position];
            if (item == null)
            {
                return;
            }

            switch (item.GetViewType())
            {
                // The when clauses check that the item's class matches its reported type before
                // casting the holder.
                case TransactionListItemBase.DateView when item is DateItem dateItem:
                    (holder as DateViewHolder)?.BindData(dateItem.Date);
                    break;
                case TransactionListItemBase.TransactionView when item is TransactionItem transactionItem:
                    (holder as TransactionViewHolder)?.BindData(transactionItem.CellViewModel);
                    break;
            }
        }

        public void SetTransactions(List<TransactionCellViewModel> transactionCellViewModels)
        {
            if (transactionCellViewModels == null)
            {
                _transactionListItems = null;
            }
            else
            {
                // -1 matches no real month or year, so the first transaction always gets a header.
                int month = -1, year = -1;
                _transactionListItems = new List<TransactionListItemBase>();
                foreach (var paginatedTransactions in transactionCellViewModels)
                {
                    var date = paginatedTransactions.Transaction.Date;
                    // Example: months Jan, Jan, Feb give [Date Jan, T, T, Date Feb, T]; a month
                    // seen again after another month gets a second header, so input is expected
                    // grouped by month.
                    if (year != date.Year || month != date.Month)
                    {
                        // The header keeps the first transaction's full DateTime; DateViewHolder
                        // shows only its month and year.
                        _transactionListItems.Add(new DateItem() {Date = date});
                        year = date.Year;
                        month = date.Month;
                    }

                    _transactionListItems.Add(new TransactionItem { CellViewModel = paginatedTransactions });
                }
            }

            // The rebuilt list has no loader entry, so the flag is reset with it.
            _isLoaderPresent = false;
            NotifyDataSetChanged();
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Managed references are dropped only on explicit disposal.
            if (disposing)
            {
                _transactionOnClick = null;
                _context = null;
                _transactionListItems = null;
            }
        }

        public void AddItems(List<TransactionCellViewModel> transactions)
        {
            if (transactions == null)
            {
                return;
            }

            // Called after RemoveLoader, so previousCount is the index where the loader stood.
            var previousCount = _transactionListItems.Count;
            foreach (var paginatedTransactions in transactions)
            {
                // Month and year come from the last row only when it is a transaction; a header or
                // loader there gives null, which forces a header. Example: if the last row is a
                // March transaction, a March one of the same year adds no header, while an April
                // one adds one.
                var lastAddedDate = _transactionListItems[^1] is TransactionItem previousTransaction ? (int?)previousTransaction.CellViewModel?.Transaction?.Date.Month : null;
                var year = _transactionListItems[^1] is TransactionItem previousTransactionYear ? (int?)previousTransactionYear.CellViewModel?.Transaction?.Date.Year : null;

                if (lastAddedDate != paginatedTransactions.Transaction.Date.Month || year != paginatedTransactions.Transaction.Date.Year)
                {
                    _transactionListItems.Add(new DateItem() { Date = paginatedTransactions.Transaction.Date });
                }

                _transactionListItems.Add(new TransactionItem { CellViewModel = paginatedTransactions });
            }

            // Reports the loader row at previousCount as removed, then the rows from there on as
            // inserted; e.g. 20 rows left after removing the loader plus 6 added gives a removal
            // at 20 and an insertion of 6 at 20.
            NotifyItemRemoved(previousCount);
            NotifyItemRangeInserted(previousCount, _transactionListItems.Count - previousCount);
        }

        public void AddLoader()
        {
            if (_isLoaderPresent)
            {
                return;
            }

            // The null entry is the loader row that GetItemViewType maps to LoaderViewIndex.
            _transactionListItems.Add(null);
            NotifyItemInserted(_transactionListItems.Count - 1);
            _isLoaderPresent = true;
        }

        public void RemoveLoader()
        {
            // Removes whatever entry is last and sends no notification itself; AddItems sends the
            // matching NotifyItemRemoved, so the two are called in that order.
            _transactionListItems.RemoveAt(_transactionListItems.Count - 1);
            _isLoaderPresent = false;
        }
    }

    /// <summary>
    /// Row kinds; the constants double as RecyclerView view types.
    /// </summary>
    public abstract class TransactionListItemBase
    {
        public const int DateView = 0;
        public const int TransactionView = 1;

        public abstract int GetViewType();
    }

    public class TransactionItem : TransactionListItemBase
    {
        public TransactionCellViewModel CellViewModel { get; set; }

        public override int GetViewType()
        {
            return TransactionView;
        }
    }
    public class DateItem : TransactionListItemBase
    {
        /// <summary>
        /// The full DateTime of the first transaction in its month run; only the month and year are
        /// displayed.
        /// </summary>
        public DateTime Date { get; set; }

        public override int GetViewType()
        {
            return DateView;
        }
    }
}
