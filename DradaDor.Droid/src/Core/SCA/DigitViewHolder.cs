/*
 * Shows one keypad digit and passes taps on to the view model's command. FindControls finds the
 * text view, BindData writes the digit into it, and Cleanup releases it. The click handler
 * subscribed in SubscribeToViewEvents dims the cell and then fades it back in.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.SCA;
using DradaDor.Droid.Base;
using System.Threading.Tasks;

namespace DradaDor.Droid.Core.SCA
{
    public class DigitViewHolder : ViewHolderBase<DigitCellViewModel>
    {
        private TextView _digitCellTextView;
        public DigitViewHolder(View itemView) : base(itemView)
        {
        }
        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _digitCellTextView = ItemView?.FindViewById<TextView>(Resource.Id.digitCellTextView);
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (ItemView != null)
            {
                ItemView.Click += ItemViewOnClick;
            }
        }


        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (ItemView != null)
            {
                ItemView.Click -= ItemViewOnClick;
            }
        }




        /// <summary>
        /// A tap drops alpha to 0.5 and then raises it by 0.05 after each delay of at least one
        /// millisecond, which takes about ten passes to get back to 1. The loop stops early if the
        /// view goes away.
        /// </summary>
        async void ItemViewOnClick(object sender, EventArgs e)
        {
            if (ItemView != null)
            {
                ItemView.Alpha = 0.5f;
            }
            if (CellViewModel is DigitCellViewModel digitCellViewModel)
            {
                // The command is started but not awaited, so the fade runs while the command does
                // its work.
                digitCellViewModel.MainInteractionAsyncCommand?.ExecuteAsync();
            }
            while (ItemView != null && ItemView.Alpha < 1)
            {
                await Task.Delay(1);
                ItemView.Alpha += 0.05f;
            }
        }

        public override void BindData(object data)
        {
            base.BindData(data);

            if (data is DigitCellViewModel digitCellViewModel && _digitCellTextView != null)
            {
                // The number is shown as its plain ToString form, so 7 appears as "7".
                _digitCellTextView.Text = digitCellViewModel.Digit.ToString();
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            // Cleanup disposes the managed wrapper and clears the field, so a later BindData skips
            // the text update.
            _digitCellTextView?.Dispose();
            _digitCellTextView = null;
        }
    }
}
