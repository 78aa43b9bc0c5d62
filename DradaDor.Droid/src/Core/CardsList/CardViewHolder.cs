/*
 * Binds one card row of the cards list. It finds the master-card control in the row layout and
 * hands the bound view model, the row position and the lower-status-text flag to a
 * CardMasterCardAdapter for drawing. A tap on the row is turned into a CardDetailParameter, which
 * is sent through the click command without being awaited. BindData(data, position) stores the
 * position before calling the base binding, so any setup that binding runs and any later tap read
 * this row's position.
 */
using System;
using Android.Views;
using DradaDor.Base.Commands;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls.MasterCard;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Core.Modules.Parameters;

namespace DradaDor.Droid.Core.CardsList
{
    public class CardViewHolder : ViewHolderBase<CardListCellViewModel>
    {
        /// <summary>
        /// Row position as given by the adapter; it is copied into the detail parameter and passed
        /// to the master-card adapter.
        /// </summary>
        private int _position;
        private IAsyncCommand<CardDetailParameter>? _clickOnCardAsyncCommand;
        private readonly bool _shouldLowerStatusText;
        private CardMasterCard? _masterCard;

        public CardViewHolder(View itemView, IAsyncCommand<CardDetailParameter>? clickOnCardAsyncCommand, bool shouldLowerStatusText = false) : base(itemView)
        {
            _clickOnCardAsyncCommand = clickOnCardAsyncCommand;
            _shouldLowerStatusText = shouldLowerStatusText;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _masterCard = ItemView.FindViewById<CardMasterCard>(Resource.Id.Cell_Card_MasterCard);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            ItemView.Click += ItemViewOnClick;
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            ItemView.Click -= ItemViewOnClick;
        }

        /// <summary>
        /// DisableItemViewClick runs before the command check, so a row with no command still gets
        /// it. The command task is started and not awaited, so this handler returns at once.
        /// </summary>
        private void ItemViewOnClick(object? sender, EventArgs e)
        {
            DisableItemViewClick();

            var parameter = BuildParameter();
            if (_clickOnCardAsyncCommand == null)
            {
                return;
            }

            DradaDor.Base.Utilities.TaskUtilities.FireAndForgetSafeAsync(_clickOnCardAsyncCommand.ExecuteAsync(parameter));
        }

        /// <summary>
        /// Returns null when no view model is bound or when it lacks a card or card product
        /// reference. Class and account references may be null and are passed through as they are.
        /// </summary>
        private CardDetailParameter? BuildParameter()
        {
            var cardModel = CellViewModel;

            if (cardModel == null)
            {
                return null;
            }
            
            var cardReference = cardModel?.CardReference;
            var cardProductReference = cardModel?.CardProductReference;
            var cardClass = cardModel?.CardClass;
            var accountReference = cardModel?.AccountReference;

            if (cardReference == null || cardProductReference == null)
            {
                return null;
            }
                
            return new CardDetailParameter(cardReference, cardProductReference, _position, cardClass, accountReference);
        }

        /// <summary>
        /// Stores the position first so the base binding and later taps use this row's position.
        /// </summary>
        public void BindData(CardListCellViewModel data, int position)
        {
            _position = position;
            BindData(data);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (CellViewModel == null)
            {
                return;
            }

            var adapter = new CardMasterCardAdapter(CellViewModel);
            // _masterCard comes from FindControls and is taken as non-null here. The status-text
            // flag was fixed when this holder was created.
            adapter.Adapt(_masterCard!, _position, _shouldLowerStatusText);
        }

        /// <summary>
        /// Drops the command and the control reference, so the holder holds neither after cleanup.
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();

            _clickOnCardAsyncCommand = null!;
            _masterCard = null!;
        }
    }
}
