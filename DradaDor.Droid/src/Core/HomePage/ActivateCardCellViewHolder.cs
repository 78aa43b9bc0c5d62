/*
 * Binds a home-page cell to an ActivateCardCellViewModel: it finds the title, card background and
 * button views in the item view, fills and tints them from the model in SetData, and routes button
 * clicks to the model's navigation command. The click handler is attached and removed in the base
 * class's subscribe and unsubscribe hooks. Cleanup drops the view references, after which the null
 * checks make the other methods do nothing.
 */
using System;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Core.Modules.Home.Cell;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Controls;

namespace DradaDor.Droid.Core.HomePage
{
    public class ActivateCardCellViewHolder: ViewHolderBase<ActivateCardCellViewModel>
    {
        private TextView _activateCardTextView;
        private ActivateCardButton _button;
        private RelativeLayout _cardView;
        
        public ActivateCardCellViewHolder(View itemView) : base(itemView)
        {
        }
        
        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            
            _activateCardTextView = itemView.FindViewById<TextView>(Resource.Id.activate_card_title);
            _cardView = itemView.FindViewById<RelativeLayout>(Resource.Id.activate_card_card_view);
            _button = itemView.FindViewById<ActivateCardButton>(Resource.Id.add_card_page_activate_card_button);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();
            
            // The layout may lack the button, so the handler is attached only when it was found;
            // the same method group is removed in UnsubscribeFromEvents.
            if (_button != null)
            {
                _button.Click += ActivateCardOnClick;
            }
        }
        
        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();

            if (_button != null)
            {
                _button.Click -= ActivateCardOnClick;
            }
        }

        private void ActivateCardOnClick(object sender, EventArgs e)
        {
            // The null-conditional chain short-circuits as a whole, so with no model or no command
            // neither ExecuteAsync nor FireAndForgetSafeAsync runs; otherwise the task goes to
            // FireAndForgetSafeAsync with the model's ErrorHandler instead of being awaited by the
            // event handler.
            CellViewModel?.ActivateCardNavigationCommand?.ExecuteAsync().FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        public override void SetData(CellViewModelBase cellViewModel)
        {
            base.SetData(cellViewModel);
            
            // A pattern match rather than a cast, so a model of another type leaves the views
            // unchanged instead of throwing.
            if (ItemView == null ||
                cellViewModel is not ActivateCardCellViewModel viewModel)
            {
                return;
            }

            // CardColor must be a string Color.ParseColor accepts, such as "#RRGGBB". Multiply
            // mode multiplies the background's channels by that color, so a white background takes
            // on exactly the card color.
            _cardView?.Background?.SetColorFilter(new PorterDuffColorFilter(Color.ParseColor(viewModel.CardColor), PorterDuff.Mode.Multiply));

            if (_button != null)
            {
                _button.SetButtonText(viewModel.ActivateButtonText);
            }
            
            if (_activateCardTextView != null)
            {
                _activateCardTextView.Text = viewModel.ActivateTitle;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            
            _activateCardTextView = null;
            _cardView = null;
            _button = null;
        }
    }
}
