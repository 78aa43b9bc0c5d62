/*
 * Renders one search suggestion row: a query text with bold parts, and an optional distance line.
 * UpdateBindings fills each TextView that was found. The query text is built as a spannable string
 * from the view model's AttributedText, and the distance line is shown or collapsed according to
 * IsAffiliateDistanceAvailable.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates;
using DradaDor.Droid.Base.ViewHolders;
using DradaDor.Droid.Controls;
using DradaDor.Droid.Helpers;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Discover.AffiliatesSearch.Affiliates;

public class SuggestionViewHolder : ViewHolderBase<SuggestionCellViewModel>
{
    private TextView _affiliatesSearchWithSuggestionQueryTextView;
    private TextView _affiliateCityDistanceTextView;

    #region Constructors

    public SuggestionViewHolder(View itemView) : base(itemView) { }

    #endregion Constructors

    #region implementation of ViewHolderBase

    protected override void FindControls(View itemView)
    {
        base.FindControls(itemView);
        _affiliatesSearchWithSuggestionQueryTextView = ItemView.FindViewById<TextView>(Resource.Id.affiliatesSearch_cell_textView);
        _affiliateCityDistanceTextView = ItemView.FindViewById<TextView>(Resource.Id.affiliatesSearch_distanceTextView);
    }



    protected override void UpdateBindings()
    {
        base.UpdateBindings();
        if (_affiliatesSearchWithSuggestionQueryTextView != null)
        {
            UpdateAffiliatesSearchWithSuggestionQueryTextView();
        }

        if (_affiliateCityDistanceTextView != null)
        {
            UpdateAffiliateCityDistanceTextView();
        }
    }

    /// <summary>
    /// Requires CellViewModel and its AttributedText to be set. Every index range in
    /// AttributedIndexes must lie inside the text, since SetSpan rejects spans past the end.
    /// </summary>
    private void UpdateAffiliatesSearchWithSuggestionQueryTextView()
    {
        var spannableBuilder = new SpannableStringBuilder();

        spannableBuilder.Append(CellViewModel.AttributedText.Text);

        var color = new Color(ContextCompat.GetColor(ItemView.Context, Resource.Color.EMC_Border));
        // The border colour covers the whole text first, and the bold ranges then add typeface and
        // size spans over it. InclusiveExclusive extends a span over text inserted at its start
        // but not at its end.
        spannableBuilder.SetSpan(new ForegroundColorSpan(color), 0, CellViewModel.AttributedText.Text.Length, SpanTypes.InclusiveExclusive);

        foreach (var attribute in CellViewModel.AttributedText.AttributedIndexes)
        {
            // Only Bold is styled. For StartIndex 3 and Length 4 the spans cover characters 3 to
            // 6, because the end index 7 is exclusive.
            if (attribute.Style == TextStyle.Bold)
            {
                spannableBuilder.SetSpan(new CustomTypefaceSpan(FontHelper.UbuntuMedium(ItemView.Context)), attribute.StartIndex, attribute.StartIndex + attribute.Length, SpanTypes.InclusiveExclusive);
                // Skipped when no Resources are available, which leaves that range in the
                // UbuntuMedium typeface at the TextView's own size.
                if (ItemView.Context?.Resources != null)
                {
                    spannableBuilder.SetSpan(new AbsoluteSizeSpan(ItemView.Context.Resources.GetDimensionPixelSize(Resource.Dimension.EMC_Text_XSmall)), attribute.StartIndex, attribute.StartIndex + attribute.Length, SpanTypes.InclusiveExclusive);
                }
            }
        }

        _affiliatesSearchWithSuggestionQueryTextView.SetText(spannableBuilder, TextView.BufferType.Spannable);

    }

    private void UpdateAffiliateCityDistanceTextView()
    {
        if (CellViewModel.IsAffiliateDistanceAvailable)
        {
            _affiliateCityDistanceTextView.Visibility = ViewStates.Visible;
            _affiliateCityDistanceTextView.Text = string.Format(Strings.Affiliates_List_Text_DistanceDetail, CellViewModel.AffiliateDistance);
        }
        else
        {
            // Clearing the text as well as hiding the view stops a recycled holder from keeping an
            // old distance; Gone also frees the view's layout space.
            _affiliateCityDistanceTextView.Visibility = ViewStates.Gone;
            _affiliateCityDistanceTextView.Text = string.Empty;
        }
    }



    protected override void Cleanup()
    {
        base.Cleanup();
        _affiliatesSearchWithSuggestionQueryTextView = null;
        _affiliateCityDistanceTextView = null;
    }

    #endregion implementation of ViewHolderBase
}
