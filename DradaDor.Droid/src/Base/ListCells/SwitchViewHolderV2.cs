/*
 * Binds the second-version toggle row from a SwitchCellViewModelV2, pushing enabled state,
 * selection, text, description and a MoreLinkType icon in UpdateBindings. A tap on the switch runs
 * the view model's toggle command with the view model itself as the argument.
 */
using System;
using Android.Widget;
using Android.Views;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Models.Configuration;
using DradaDor.Droid.Helpers;

namespace DradaDor.Droid.Base.ListCells
{
    public class SwitchViewHolderV2 : ViewHolders.ViewHolderBase<SwitchCellViewModelV2>
    {
        private TextView? _label;
        private Switch? _switch;
        private TextView? _description;
        private ImageView? _image;

        public SwitchViewHolderV2(View itemView) : base(itemView)
        {
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _label = null;
            _switch = null;
            _description = null;
            // Only the image view's managed wrapper is disposed; the other controls are just
            // dereferenced.
            _image?.Dispose();
            _image = null;
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _switch = view.FindViewById<Switch>(Resource.Id.swtSwitch);
            _label = view.FindViewById<TextView>(Resource.Id.txtView);
            _description = view.FindViewById<TextView>(Resource.Id.lblDescription);
            _image = view.FindViewById<ImageView>(Resource.Id.imgArrow);
        }

        protected override void SubscribeToEvents()
        {
            base.SubscribeToEvents();

            if (_switch is not null)
            {
                // Click is used rather than CheckedChange, so the Checked assignment in
                // UpdateBindings does not run the toggle command; only user taps do.
                _switch.Click += _switch_Click;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            if (CellViewModel is null)
            {
                return;
            }

            if (_switch is not null)
            {
                _switch.Enabled = CellViewModel.IsEnabled;
                // Both values come straight from the view model on every bind, so a recycled row
                // takes the new item's state.
                _switch.Checked = CellViewModel.IsSelected;
            }

            if (_label is not null)
            {
                _label.Enabled = CellViewModel.IsEnabled;
                _label.Text = CellViewModel.Text ?? string.Empty;
            }

            if (_description is not null)
            {
                // Blank text counts as no description here: "" or "  " hides the view with Gone,
                // whereas the first-version switch row shows an empty line for "".
                if (!string.IsNullOrWhiteSpace(CellViewModel.Description))
                {
                    _description.Visibility = ViewStates.Visible;
                    _description.Text = CellViewModel.Description;
                    _description.Enabled = CellViewModel.IsEnabled;
                }
                else
                {
                    _description.Text = string.Empty;
                    _description.Visibility = ViewStates.Gone;
                }
            }

            // Only a MoreLinkType value updates the icon. A resource id of 0 from the helper makes
            // it Invisible, which keeps its space.
            if (_image is not null && CellViewModel.CellType is MoreLinkType cellType)
            {
                var resourceId = ImageHelper.GetCellImageType(cellType, true);

                _image.SetImageResource(resourceId);
                _image.Visibility = resourceId == 0 ? ViewStates.Invisible : ViewStates.Visible;
            }
        }

        protected override void UnsubscribeFromEvents()
        {
            base.UnsubscribeFromEvents();

            if (_switch is not null)
            {
                _switch.Click -= _switch_Click;
            }
        }

        private void _switch_Click(object? sender, EventArgs e)
        {
            // The view model itself is the command argument, and the returned task is not awaited
            // here.
            CellViewModel?.TogglesAsyncCommand?.ExecuteAsync(CellViewModel);
        }
    }
}
