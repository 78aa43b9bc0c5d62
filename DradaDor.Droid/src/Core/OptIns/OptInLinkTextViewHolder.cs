/*
 * Shows an opt-in cell whose text can hold one clickable, styled range. FindControls caches the
 * main text view. SetupControls builds the styled text from the cell view model and relies on
 * FindControls having run first, returning early if the view was not found. Cleanup drops the
 * cached reference.
 */
#region

using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using DradaDor.Base.Commands;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Droid.Base;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;

#endregion

namespace DradaDor.Droid.Core.OptIns
{
    public class OptInLinkTextViewHolder : ViewHolderBase<OptInLinkTextCellViewModel>
    {
        private TextView _mainTextView;

        public OptInLinkTextViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);
            _mainTextView = view.FindViewById<TextView>(Resource.Id.optInListCell_main_textView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();
            if (_mainTextView == null)
            {
                return;
            }

            // The range is styled only when it has a positive length and a non-negative start. For
            // example, start 10 and length 5 cover characters 10 to 14, since the end index 15 is
            // exclusive. Any other case, including a null view model, shows the whole text plain.
            if (CellViewModel?.LinkTextAttributeLength > 0 && CellViewModel.LinkTextAttributeStartIndex >= 0)
            {
                var ssb = new SpannableStringBuilder();
                ssb.Append(CellViewModel.Text);
                // All four spans share the same start and end. ExclusiveExclusive keeps text
                // inserted at either edge from taking on the font, italics, underline or click
                // behaviour.
                ssb.SetSpan(new CustomTypefaceSpan(FontHelper.UbuntuMedium(ItemView?.Context)), CellViewModel.LinkTextAttributeStartIndex, CellViewModel.LinkTextAttributeStartIndex + CellViewModel.LinkTextAttributeLength, SpanTypes.ExclusiveExclusive);
                ssb.SetSpan(new StyleSpan(TypefaceStyle.Italic), CellViewModel.LinkTextAttributeStartIndex, CellViewModel.LinkTextAttributeStartIndex + CellViewModel.LinkTextAttributeLength, SpanTypes.ExclusiveExclusive);
                ssb.SetSpan(new UnderlineSpan(), CellViewModel.LinkTextAttributeStartIndex, CellViewModel.LinkTextAttributeStartIndex + CellViewModel.LinkTextAttributeLength, SpanTypes.ExclusiveExclusive);
                // The click span carries the main interaction command, so tapping the range runs
                // that command.
                ssb.SetSpan(new TextClickSpan(CellViewModel.MainInteractionAsyncCommand), CellViewModel.LinkTextAttributeStartIndex, CellViewModel.LinkTextAttributeStartIndex + CellViewModel.LinkTextAttributeLength, SpanTypes.ExclusiveExclusive);

                _mainTextView.SetText(ssb, TextView.BufferType.Spannable);
                // Without LinkMovementMethod the text view does not pass taps on to the click
                // span, and the link would do nothing.
                _mainTextView.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            }
            else
            {
                _mainTextView.Text = CellViewModel?.Text;
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _mainTextView = null;
        }
    }
}
