/*
 * Binds opt-in title and category cells, each with a main line and a sub line whose text can have
 * one italic range. FindControls caches both text views, SetupControls fills them from the cell
 * view model, and Cleanup releases them. Each view is skipped when its layout lacks it, because
 * the adapter uses this holder for two different layouts.
 */
#region

using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.OptIn;
using DradaDor.Droid.Base;

#endregion

namespace DradaDor.Droid.Core.OptIns
{
    public class OptInTextViewHolder : ViewHolderBase<OptInTextCellViewModel>
    {
        private TextView _mainTextView;
        private TextView _subTextView;

        public OptInTextViewHolder(View itemView) : base(itemView)
        {
        }

        protected override void FindControls(View view)
        {
            base.FindControls(view);

            _mainTextView = view.FindViewById<TextView>(Resource.Id.optInListCell_main_textView);
            _subTextView = view.FindViewById<TextView>(Resource.Id.optInListCell_sub_textView);
        }

        protected override void SetupControls()
        {
            base.SetupControls();

            if (_mainTextView != null)
            {
                _mainTextView.Text = CellViewModel?.Text;
            }

            if (_subTextView != null)
            {
                // The italic range applies only with a positive length and a non-negative start.
                // For example, start 0 and length 4 italicises characters 0 to 3, since end index
                // 4 is exclusive. A null view model fails the test and falls to the plain branch,
                // which then sets null text.
                if (CellViewModel?.SubTextAttributeLength > 0
                    && CellViewModel?.SubTextAttributeStartIndex >= 0)
                {
                    var ssb = new SpannableStringBuilder();
                    ssb.Append(CellViewModel.SubText);
                    ssb.SetSpan(new StyleSpan(TypefaceStyle.Italic), CellViewModel.SubTextAttributeStartIndex, CellViewModel.SubTextAttributeStartIndex + CellViewModel.SubTextAttributeLength, SpanTypes.ExclusiveExclusive);
                    _subTextView.SetText(ssb, TextView.BufferType.Spannable);
                }
                else
                {
                    _subTextView.Text = CellViewModel?.SubText;
                }
            }
        }

        protected override void Cleanup()
        {
            base.Cleanup();
            _mainTextView = null;
            _subTextView = null;
        }
    }
}
