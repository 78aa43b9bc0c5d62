/*
 * Binds an opt-in cell that has a name label and a switch, and turns toggles into calls of the
 * cell view model's secondary command. SetupControls pushes Name and IsChecked into the views.
 * SubscribeToViewEvents and UnsubscribeFromViewEvents attach and detach the CheckedChange handler,
 * and Cleanup clears the cached views. The handler passes the switch's new state to the command
 * without waiting for it to finish.
 */
#region

using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Droid.Base;

#endregion

namespace DradaDor.Droid.Core.OptIns
{
    public class OptInSwitchViewHolder : ViewHolderBase<OptInSwitchCellViewModel>
    {
        private TextView _nameTextView;
        private Switch _switch;

        public OptInSwitchViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _nameTextView = view.FindViewById<TextView>(Resource.Id.optInListCell_main_textView);
            _switch = view.FindViewById<Switch>(Resource.Id.optInListCell_switch);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_nameTextView != null)
            {
                _nameTextView.Text = CellViewModel.Name;
            }

            if (_switch != null)
            {
                // If the CheckedChange handler is already attached and the value differs, this
                // assignment raises the event, so the command runs for a programmatic change too.
                _switch.Checked = CellViewModel.IsChecked;
            }
        }

        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();
            
            if (_switch != null)
            {
                _switch.CheckedChange += NotificationsSwitchOnValueChanged;
            }
        }

        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();
            if (_switch != null)
            {
                // Removing the same method that was added keeps repeated subscribe and unsubscribe
                // pairs from stacking handlers, which would run the command more than once per
                // toggle.
                _switch.CheckedChange -= NotificationsSwitchOnValueChanged;
            }
        }

        private void NotificationsSwitchOnValueChanged(object sender, EventArgs e)
        {
            if (_switch != null)
            {
                var command = CellViewModel.SecondaryInteractionAsyncCommand;
                if (command == null)
                {
                    return;
                }

                // The command runs with the switch's current Checked value and is not awaited, so
                // the handler returns at once. A null command means toggling changes only the
                // switch itself.
                TaskUtilities.FireAndForgetSafeAsync(command.ExecuteAsync(_switch.Checked));
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _nameTextView = null;
            _switch = null;
        }
    }
}
