/*
 * Feeds the cards list RecyclerView from a flat list of cell view models and chooses one of four
 * row kinds by the model's type: last update, pending requests, card, and a no-card row for
 * anything else. SetCards copies the list and caches its count. It then measures the longest
 * translated card status to decide whether status text should be lowered and tells the view to
 * redraw every row. The two commands given at construction are handed to pending-requests and card
 * holders when those holders are created.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using DradaDor.Base.Commands;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Core.Modules.Parameters;

namespace DradaDor.Droid.Core.CardsList
{
    public class CardsListAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// View type ids returned by GetItemViewType and matched in OnCreateViewHolder. Any model
        /// that is none of the first three kinds maps to NoCardView.
        /// </summary>
        private const int LastUpdateView = 0;
        private const int PendingRequestsView = 1;
        private const int CardView = 2;
        private const int NoCardView = 3;

        /// <summary>
        /// Share of the screen width, in density-independent units, that the widest status text may
        /// take before status text is lowered.
        /// </summary>
        private const double StatusTextPercentangeWidth = .35;
        private Context _context;
        private List<CellViewModelBase> _cellViewModels;
        private IAsyncCommand<CardDetailParameter>? _clickOnCardAsyncCommand;
        private IAsyncCommand? _selectPendingRequestsAsyncCommand;
        private bool _shouldLowerStatusText;
        /// <summary>
        /// Count of the list last given to SetCards; ItemCount reports it. It stays zero until
        /// SetCards runs, so RecyclerView asks for no rows while _cellViewModels is still unset.
        /// </summary>
        private int _itemCount;

        public override int ItemCount => _itemCount;

        /// <summary>
        /// Constructor used by the Android runtime when it wraps an existing Java adapter object.
        /// </summary>
        protected CardsListAdapter(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        { }

        public CardsListAdapter(Context context, IAsyncCommand<CardDetailParameter>? clickOnCardAsyncCommand, IAsyncCommand? selectPendingRequestsAsyncCommand)
        {
            _context = context;
            _clickOnCardAsyncCommand = clickOnCardAsyncCommand;
            _selectPendingRequestsAsyncCommand = selectPendingRequestsAsyncCommand;
        }

        /// <summary>
        /// Tests the model type in a fixed order and starts from NoCardView, so a model that
        /// matches none of the three checks keeps that type.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            int type = NoCardView;
            var item = _cellViewModels[position];

            if (item is LastUpdateCellViewModel)
            {
                type = LastUpdateView;
            }
            else if (item is PendingRequestsCellViewModel)
            {
                type = PendingRequestsView;
            }
            else if (item is CardListCellViewModel)
            {
                type = CardView;
            }

            return type;
        }

        /// <summary>
        /// Each layout is inflated into the parent without being attached, as RecyclerView expects.
        /// Card holders capture _shouldLowerStatusText here, so holders created before a later
        /// SetCards keep the earlier value.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            RecyclerView.ViewHolder viewHolder = null!;

            switch (viewType)
            {
                case LastUpdateView:
                    viewHolder = new LastUpdateViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_last_update, parent, false));
                    break;

                case PendingRequestsView:
                    viewHolder = new PendingRequestsViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_pending_requests, parent, false), _selectPendingRequestsAsyncCommand);
                    break;

                case CardView:
                    viewHolder = new CardViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_card, parent, false), _clickOnCardAsyncCommand, _shouldLowerStatusText);
                    break;

                case NoCardView:
                    viewHolder = new NoCardViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.cell_no_cards, parent, false));
                    break;
            }

            return viewHolder;
        }

        /// <summary>
        /// Binds by the data's type and checks the holder's type before binding, so a holder of
        /// another kind is left unbound instead of being cast.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            if (position > ItemCount)
            {
                return;
            }

            var data = _cellViewModels[position];

            if (data is EmptyCellViewModel noCardViewModel)
            {
                (holder as NoCardViewHolder)?.BindData(noCardViewModel);
                return;
            }

            if (data is LastUpdateCellViewModel lastUpdateViewModel)
            {
                if (holder is LastUpdateViewHolder lastUpdateViewHolder)
                {
                    lastUpdateViewHolder.BindData(lastUpdateViewModel);
                }
                return;
            }

            if (data is PendingRequestsCellViewModel pendingRequestsCellViewModel)
            {
                if (holder is PendingRequestsViewHolder pendingRequestsViewHolder)
                {
                    pendingRequestsViewHolder.BindData(pendingRequestsCellViewModel);
                }

                return;
            }

            // Card holders get the position minus one. For example, a card at adapter position 3
            // is bound with 2, and 2 is the value that ends up in its detail parameter.
            if (data is CardListCellViewModel cardCellViewModel)
            {
                (holder as CardViewHolder)?.BindData(cardCellViewModel, position - 1);
            }
        }

        /// <summary>
        /// A null list becomes an empty one; otherwise the list is copied, so later changes to the
        /// caller's list reach the adapter only through another SetCards call. The flag is computed
        /// before NotifyDataSetChanged so that holders created during the redraw receive it.
        /// </summary>
        public void SetCards(List<CellViewModelBase>? cellViewModels)
        {
            _cellViewModels = cellViewModels == null ? new List<CellViewModelBase>(0) : new List<CellViewModelBase>(cellViewModels);
            _itemCount = _cellViewModels.Count;
            _shouldLowerStatusText = IsStatusTextTooLong();

            NotifyDataSetChanged();
        }

        /// <summary>
        /// Picks the longest translated status by character count, not by drawn width, and measures
        /// only that one string. For example, a screen 1080 px wide at density 3 is 360 units wide,
        /// so the status counts as too long once its measured width exceeds 126. With no card rows,
        /// the empty string is measured.
        /// </summary>
        private bool IsStatusTextTooLong()
        {
            string maxStringSearched = string.Empty;
            foreach (var item in _cellViewModels)
            {
                if (item is CardListCellViewModel card)
                {
                    var statusString = CardsHelper.TranslateCardStatus(card.CardStatus);
                    if (statusString.Length > maxStringSearched.Length)
                    {
                        maxStringSearched = statusString;
                    }
                }
            }
            var screenWidth = Android.Content.Res.Resources.System.DisplayMetrics.WidthPixels / Android.Content.Res.Resources.System.DisplayMetrics.Density;

            if (GetTextWidth(maxStringSearched) > screenWidth * StatusTextPercentangeWidth)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Inflates a throwaway card cell only to read the status TextView's text size and
        /// typeface. The size is divided by the scaled density so the text is measured at an
        /// unscaled size, comparable to the density-independent screen width it is checked against.
        /// </summary>
        private int GetTextWidth(string text)
        {
            var inflateView = LayoutInflater.From(_context).Inflate(Resource.Layout.cell_card, null);
            var tempTextView = inflateView.FindViewById<TextView>(Resource.Id.Cell_Card_Status_TextView);
            var paint = new Paint { TextSize = tempTextView.TextSize / Android.Content.Res.Resources.System.DisplayMetrics.ScaledDensity };
            paint.SetTypeface(tempTextView.Typeface);
            var textBounds = new Rect();
            paint.GetTextBounds(text, 0, text.Length, textBounds);
            return textBounds.Width();
        }

        /// <summary>
        /// Clears references only when disposing from managed code; the base disposal runs in both
        /// cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _context = null!;
                _itemCount = 0;
                _cellViewModels = null!;
                _clickOnCardAsyncCommand = null!;
                _selectPendingRequestsAsyncCommand = null!;
            }

            base.Dispose(disposing);
        }
    }
}
