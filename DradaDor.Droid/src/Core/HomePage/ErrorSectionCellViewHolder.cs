/*
 * Shows an error section's message in a single label. The text is written both when data is set
 * and when bindings refresh. A null model in SetData leaves the label unchanged, but a refresh
 * with no model sets the label's text to null.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Home.Sections;
using DradaDor.Droid.Base.ViewHolders;

namespace DradaDor.Droid.Core.HomePage
{

    public class ErrorSectionCellViewHolder : ViewHolderBase<ErrorSectionCellViewModel>
    {
        private TextView _errorLabel;

        public ErrorSectionCellViewHolder(View itemView) : base(itemView)
        {

        }

        protected override void FindControls(View itemView)
        {
            base.FindControls(itemView);
            _errorLabel = itemView.FindViewById<TextView>(Resource.Id.errorLabel);
        }

        /// <summary>
        /// Writes the label immediately from the passed model, so the text appears even before a
        /// binding refresh runs.
        /// </summary>
        public override void SetData(ErrorSectionCellViewModel cellViewModel)
        {
            base.SetData(cellViewModel);
            if (cellViewModel == null)
            {
                return;
            }

            if (_errorLabel != null)
            {
                _errorLabel.Text = cellViewModel.Error;
            }
        }

        protected override void UpdateBindings()
        {
            base.UpdateBindings();

            UpdateLabelView();
        }

        private void UpdateLabelView()
        {
            if (_errorLabel == null)
            {
                return;
            }

            // The null-conditional means a missing CellViewModel writes null here, clearing the
            // label, unlike SetData which returns early.
            _errorLabel.Text = CellViewModel?.Error;
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _errorLabel = null;
        }
    }

}
