/*
 * Binds a card status cell: a title, a description and a coloured status indicator, all taken from
 * a StatusCellViewModel. Initial values are set in SetupControls, and the property-change handler
 * updates only the view that matches the changed property.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.CardSettings.Status;
using DradaDor.Droid.Helpers;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.CardSettings.Status
{
    public class StatusCellViewHolder : ViewHolderBase<StatusCellViewModel>
    {
        private TextView? _title;
        private TextView? _statusDescription;
        
        private View? _status;
        
        public StatusCellViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            // All three views are looked up in the item view; any that is missing stays null and
            // is skipped later.
            _title = ItemView.FindViewById<TextView>(2131362504);
            _statusDescription = ItemView.FindViewById<TextView>(2131362484);
            _status = ItemView.FindViewById<View>(2131362483);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_title is not null)
            {
                // A missing view model or title shows an empty string rather than leaving earlier
                // text.
                _title.Text = CellViewModel?.Title ?? string.Empty;
            }

            if (_statusDescription is not null)
            {
                _statusDescription.Text = CellViewModel?.StatusDescription ?? string.Empty;
            }

            UpdateStatus();
        }

        protected override void OnViewModelPropertyChanged(string propertyName)
        {
            base.OnViewModelPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(StatusCellViewModel.Title):
                    if (_title is not null)
                    {
                        _title.Text = CellViewModel!.Title;
                    }
                    break;

                case nameof(StatusCellViewModel.StatusDescription):
                    if (_statusDescription is not null)
                    {
                        _statusDescription.Text = CellViewModel!.StatusDescription;
                    }
                    break;

                case nameof(StatusCellViewModel.Status):
                    UpdateStatus();
                    break;
            }
        }

        private void UpdateStatus()
        {
            // The colour-to-drawable conversion needs a context; without one, the indicator is
            // left as it was.
            if (ItemView?.Context is null)
            {
                return;
            }
            
            // A missing view model or status falls back to DigitalCardStatus.Unknown, and the
            // helper turns that into its indicator colour.
            var desiredColor = CardStatusColorHelper.GetDigitalCardStatusIndicatorColor(CellViewModel?.Status ?? DigitalCardStatus.Unknown);
            
            if (_status is not null)
            {
                // The colour becomes a drawable that replaces the indicator's whole background.
                _status.Background = ColorHelper.GetColorToDrawable(desiredColor, ItemView.Context);
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _title?.Dispose();
            _title = null;

            _statusDescription?.Dispose();
            _statusDescription = null;
            
            _status?.Dispose();
            _status = null;
        }
    }
}
