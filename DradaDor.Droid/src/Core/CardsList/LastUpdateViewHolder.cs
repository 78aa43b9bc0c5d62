/*
 * Binds the last-update row of the cards list. On setup it copies the view model's LastUpdate text
 * into the row's date TextView, and on cleanup it drops that view reference; the row has no click
 * handling.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Droid.Base;
using DradaDor.Core.Modules.CardsList;

namespace DradaDor.Droid.Core.CardsList
{
    public class LastUpdateViewHolder : ViewHolderBase<LastUpdateCellViewModel>
    {
        private TextView? _lastUpdateTextView;

        public LastUpdateViewHolder(View itemView) : base(itemView)
        { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _lastUpdateTextView = view.FindViewById<TextView>(Resource.Id.Cell_LastUpdate_Date_TextView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_lastUpdateTextView != null)
            {
                _lastUpdateTextView.Text = CellViewModel.LastUpdate;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _lastUpdateTextView = null;
        }
    }
}
