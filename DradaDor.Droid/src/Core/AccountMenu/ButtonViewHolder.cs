using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.AccountMenu
{
    /// <summary>
    /// The ButtonViewHolder is used in the AccountMenuAdapter for the logout row: a button showing
    /// the cell's text that runs the cell's main interaction when tapped.
    /// </summary>
    public class ButtonViewHolder : ViewHolderBase<ButtonCellViewModelV2>
    {
        private Button _button;

        public ButtonViewHolder(View itemView) : base(itemView) { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _button = view.FindViewById<Button>(Resource.Id.logout_button);
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            if (_button != null)
            {
                _button.Text = CellViewModel.Text;
                _button.Enabled = CellViewModel.IsEnabled;
            }
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            if (_button != null)
            {
                _button.Click += OnButtonClick;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();

            if (_button != null)
            {
                _button.Click -= OnButtonClick;
            }
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            CellViewModel?.MainInteractionAsyncCommand?.ExecuteAsync(CellViewModel).FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _button = null;
        }
    }
}
