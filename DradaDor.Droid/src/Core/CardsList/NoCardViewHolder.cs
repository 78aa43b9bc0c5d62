/*
 * Binds the empty-state row of the cards list. It shows the view model's message and shows or
 * hides an arrow image according to its IsArrowVisible flag. Both controls are looked up once per
 * row view and cleared on cleanup.
 */
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.CardsList;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.CardsList
{
    public class NoCardViewHolder : ViewHolderBase<EmptyCellViewModel>
    {
        private TextView? _noCardMessage;
        private ImageView? _arrow;

        public NoCardViewHolder(View itemView) : base(itemView) { }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _noCardMessage = view.FindViewById<TextView>(Resource.Id.Cell_NoCard_TextView);
            _arrow = view.FindViewById<ImageView>(Resource.Id.Cell_NoCard_ImageView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_noCardMessage != null)
            {
                _noCardMessage.Text = CellViewModel.Message;
            }

            if (_arrow != null)
            {
                // Gone rather than Invisible, so a hidden arrow takes no layout space and the
                // message can use that room.
                _arrow.Visibility = CellViewModel.IsArrowVisible ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();

            _noCardMessage = null;
            _arrow = null;
        }
    }
}
