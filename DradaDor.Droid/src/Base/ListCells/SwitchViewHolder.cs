/*
 * Binds a toggle row from a SwitchCellViewModel: a label, a switch, an optional description, an
 * icon looked up by drawable name and a second image chosen by ImageHelper, all following the view
 * model's Enabled flag. SetupControls fills every control, and BindData re-applies the enabled
 * state, switch position and image after base binding. Change notifications for Label,
 * Description, IsToggled and Enabled update just the affected controls. A user toggle sends the
 * new checked value to the secondary interaction command rather than writing IsToggled here.
 */
using System;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Utilities;
using DradaDor.Core.Modules.Base.CellViewModels;
using DradaDor.Models.Configuration;
using DradaDor.Droid.Helpers;


namespace DradaDor.Droid.Base.ListCells
{
    public class SwitchViewHolder : ViewHolderBase<SwitchCellViewModel>
    {

        #region Private fields
        private TextView? _label;
        private Switch? _switch;
        private TextView? _description;
        private ImageView? _linkImageView;
        private ImageView? _image;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SwitchViewHolder" /> class.
        /// </summary>
        /// <param name="itemView">The item view.</param>
        public SwitchViewHolder(View itemView) : base(itemView)
        {
        }

        /// <summary>
        /// Binds the data.
        /// </summary>
        public override void BindData()
        {
            base.BindData();
            // UpdateCellStatus and UpdateSwitchStatus dereference the view model without a null
            // check, so a view model must be bound before BindData runs.
            UpdateCellStatus();
            UpdateSwitchStatus();
            SetupImageView();
        }

        /// <summary>
        /// Finds controls
        /// </summary>
        protected override void FindControls(View view)
        {
            base.FindControls(view);
            // All five controls are looked up on the passed view. A missing id leaves its field
            // null, and its uses are skipped.
            _switch = view.FindViewById<Switch>(Resource.Id.switchView);
            _label = view.FindViewById<TextView>(Resource.Id.labelView);
            _description = view.FindViewById<TextView>(Resource.Id.lblDescription);
            _image = view.FindViewById<ImageView>(Resource.Id.imgSwitch);
            _linkImageView = view.FindViewById<ImageView>(Resource.Id.imgArrow);
        }

        /// <summary>
        /// Setups the controls.
        /// </summary>
        protected override void SetupControls()
        {
            // Without a view model nothing is set up, including base.SetupControls.
            if (CellViewModel is null)
            {
                return;
            }

            if (_label is not null)
            {
                _label.Text = CellViewModel.Label ?? string.Empty;
                _label.Enabled = CellViewModel.Enabled;
            }

            if (_switch is not null)
            {
                _switch.Checked = CellViewModel.IsToggled;
                _switch.Enabled = CellViewModel.Enabled;
            }

            if (_description is not null)
            {
                // Any non-null description is shown, even an empty string. Only null hides it, and
                // Gone frees its space.
                if (CellViewModel.Description != null)
                {
                    _description.Visibility = ViewStates.Visible;
                    _description.Text = CellViewModel.Description;
                    _description.Enabled = CellViewModel.Enabled;
                }
                else
                {
                    _description.Text = string.Empty;
                    _description.Visibility = ViewStates.Gone;
                }
            }

            if (_linkImageView is not null)
            {
                // Dynamically determine the resource ID based on the IconType
                string resourceName = "ic_" + CellViewModel.IconType.ToString().ToLower();
                // This uses the same naming scheme as the link row, "ic_" plus the lower-cased
                // IconType text. A result of 0 from GetIdentifier means no such drawable, so the
                // icon is hidden.
                int resourceId = ItemView.Context!.Resources!.GetIdentifier(resourceName, "drawable", ItemView.Context.PackageName);

                if (resourceId != 0)
                {
                    _linkImageView.Visibility = ViewStates.Visible;
                    _linkImageView.SetImageResource(resourceId);
                }
                else
                {
                    _linkImageView.Visibility = ViewStates.Gone;
                }
            }
            // The side image is chosen separately from the same IconType through ImageHelper, so
            // both images can show on one row.
            SetupImageView();
            base.SetupControls();
        }

        /// <summary>
        /// Subscribes to view events
        /// </summary>
        protected override void SubscribeToViewEvents()
        {
            base.SubscribeToViewEvents();

            if (_switch is not null)
            {
                // CheckedChange carries the new state, which ExecuteNotificationChangeCommand
                // forwards as the command argument.
                _switch.CheckedChange += ExecuteNotificationChangeCommand;
            }
        }

        /// <summary>
        /// Unsubscribes from view events
        /// </summary>
        protected override void UnsubscribeFromViewEvents()
        {
            base.UnsubscribeFromViewEvents();

            if (_switch is not null)
            {
                _switch.CheckedChange -= ExecuteNotificationChangeCommand;
            }
        }

        /// <summary>
        /// Method is called when a ViewModel property has changed.
        /// </summary>
        protected override void OnViewModelPropertyChanged(string? propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(SwitchCellViewModel.Label):
                    if (_label != null)
                    {
                        _label.Text = CellViewModel?.Label;
                    }

                    break;

                case nameof(SwitchCellViewModel.Description):
                    if (_description != null)
                    {
                        // The text and visibility are both updated here, so a description that
                        // starts as null is shown once it gets a value.
                        _description.Text = CellViewModel?.Description;
                        _description.Visibility = CellViewModel?.Description != null ? ViewStates.Visible : ViewStates.Gone;
                    }

                    break;

                case nameof(SwitchCellViewModel.IsToggled):
                    UpdateSwitchStatus();
                    break;

                case nameof(SwitchCellViewModel.Enabled):
                    UpdateCellStatus();
                    break;
            }
        }

        /// <summary>
        /// Update UI according cell enabled state
        /// </summary>
        private void UpdateCellStatus()
        {
            if (_switch is not null)
            {
                // The null-forgiving operators assume a bound view model. All three controls get
                // the same Enabled value that SetupControls applies to them.
                _switch.Enabled = CellViewModel!.Enabled;
            }

            if (_label is not null)
            {
                _label.Enabled = CellViewModel!.Enabled;
            }

            if (_description is not null)
            {
                _description.Enabled = CellViewModel!.Enabled;
            }
        }

        /// <summary>
        /// Setups the image view.
        /// </summary>
        private void SetupImageView()
        {
            if (_image == null || CellViewModel == null)
            {
                return;
            }

            // The helper is called with false here, where the version-two rows pass true. A result
            // of 0 means no image, and Gone hides it.
            var imageType = ImageHelper.GetCellImageType(CellViewModel.IconType, false);

            _image.SetImageResource(imageType);
            _image.Visibility = imageType == 0 ? ViewStates.Gone : ViewStates.Visible;
        }

        /// <summary>
        /// Update UI according switch state
        /// </summary>
        private void UpdateSwitchStatus()
        {
            if (_switch != null)
            {
                // This assumes a bound view model; it is called from BindData and from the
                // IsToggled notification.
                _switch.Checked = CellViewModel.IsToggled;
            }
        }
        private void ExecuteNotificationChangeCommand(object? sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // The switch's new checked value is passed to the command; nothing here writes it back
            // to IsToggled. The task is handed to FireAndForgetSafeAsync with the view model's
            // ErrorHandler.
            CellViewModel?.SecondaryInteractionAsyncCommand?.ExecuteAsync(e.IsChecked).FireAndForgetSafeAsync(CellViewModel.ErrorHandler);
        }

        /// <summary>
        /// Cleanups object
        /// </summary>
        protected override void Cleanup()
        {
            base.Cleanup();
            // Controls are dropped after base teardown; none of these views is disposed, only
            // dereferenced.
            _label = null;
            _switch = null;
            _description = null;
            _linkImageView = null;
            _image = null;
        }
    }
}
