/*
 * Represents a city suggestion in the affiliate search list. SuggestionCellData pairs a suggestion
 * with a string of search words. The cell view model turns that pair into distance text and a
 * sentence in which the city name, and the search words if any, are marked semibold. Selecting the
 * cell tracks a click and resets the affiliate search to those words or to none. It then closes
 * the search modal back to Affiliates with a map parameter built from the suggestion's latitude,
 * longitude and radius.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels.CellViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Affiliates;
using DradaDor.Models;
using DradaDor.Models.Enums;

using Outlet = DradaDor.Models.Outlet;
using Strings = DradaDor.Localization.Strings;

namespace DradaDor.Core.Modules.Discover.AffiliatesSearch.Affiliates
{
    public class SuggestionCellData
    {
        public Outlet.AffiliateSuggestion AffiliateSuggestion { get; }

        public string MatchedKeyword { get; }


        public SuggestionCellData(Outlet.AffiliateSuggestion suggestion, string matchedKeyword)
        {
            AffiliateSuggestion = suggestion;
            MatchedKeyword = matchedKeyword;
        }
    }

    public class SuggestionCellViewModel : CellViewModelBase<SuggestionCellData>
    {
        private IEventTracker _eventTracker;
        private INavigationService _navigationService;
        private IAffiliatesService _affiliatesService;
        public override Enum CellType => AffiliatesSearchCellType.SuggestionCell;
        public AttributedText AttributedText { get; private set; }

        public bool IsAffiliateDistanceAvailable { get; private set; }

        public string AffiliateDistance { get; private set; }


        public SuggestionCellViewModel(IEventTracker eventTracker, INavigationService navigationService, IAffiliatesService affiliatesService)
        {
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _affiliatesService = affiliatesService;
        }

        public override Task SetDataAsync(SuggestionCellData data, CancellationToken cancellationToken)
        {
            // The distance is formatted from the suggestion's distance and metric whatever the
            // value of the location availability flag, which is copied separately below.
            AffiliateDistance = AffiliateHelper.GetFormattedDistanceMetric(data.AffiliateSuggestion.DistanceToUser, data.AffiliateSuggestion.Metric);

            var attributedText = new AttributedText();

            // An empty keyword string picks the city-only sentence; any other value picks the
            // sentence that also names the search words.
            if (string.IsNullOrEmpty(data.MatchedKeyword))
            {
                InitializeAttributedTextWithoutSuggestions(data.AffiliateSuggestion, attributedText);
            }
            else
            {
                InitializeAttributedTextWithSuggestions(data.AffiliateSuggestion, data.MatchedKeyword, attributedText);
            }

            AttributedText = attributedText;

            IsAffiliateDistanceAvailable = data.AffiliateSuggestion.IsUserLocationAvailable;

            return base.SetDataAsync(data, cancellationToken);
        }

        private static void InitializeAttributedTextWithSuggestions(Outlet.AffiliateSuggestion suggestion, string matchedKeyword, AttributedText attributedText)
        {
            // The format string takes the search words as argument 0 and the city name as argument
            // 1.
            attributedText.Text = string.Format(Strings.Search_Terms_Around_City, matchedKeyword, suggestion.Name);

            // Each highlight starts at the first occurrence of its text in the formatted sentence,
            // so an earlier repeat of the same text is the one highlighted; IndexOf gives -1 when
            // the text is not found.
            int cityNameIndex = attributedText.Text.IndexOf(suggestion.Name, StringComparison.InvariantCulture);
            int matchedKeywordIndex = attributedText.Text.IndexOf(matchedKeyword, StringComparison.InvariantCulture);

            attributedText.AttributedIndexes = new List<TextAttribute>(2)
            {
                new TextAttribute()
                {
                    StartIndex = cityNameIndex,
                    Length = suggestion.Name.Length,
                    Style = TextStyle.ListBulletSemibold
                },
                new TextAttribute()
                {
                    StartIndex = matchedKeywordIndex,
                    Length = matchedKeyword.Length,
                    Style = TextStyle.ListBulletSemibold
                }
            };
        }

        private static void InitializeAttributedTextWithoutSuggestions(Outlet.AffiliateSuggestion suggestion, AttributedText attributedText)
        {
            // Works like the method above with only the city name, passed as argument 0 and given
            // a single semibold range.
            attributedText.Text = string.Format(Strings.Search_Around_City, suggestion.Name);

            int cityNameIndex = attributedText.Text.IndexOf(suggestion.Name, StringComparison.InvariantCulture);

            attributedText.AttributedIndexes = new List<TextAttribute>(1)
            {
                new TextAttribute()
                {
                    StartIndex = cityNameIndex,
                    Length = suggestion.Name.Length,
                    Style = TextStyle.ListBulletSemibold
                }
            };
        }

        protected override Task ExecuteMainInteractionAsync(CellViewModelBase cellViewModel)
        {
            // The cell passed in is cast to this type and its stored data is read back, so it must
            // be a SuggestionCellViewModel that has had its data set.
            var suggestionCell = (SuggestionCellViewModel)cellViewModel;
            var cellData = suggestionCell.GetDataOrValue();
            // Whitespace-only words count as none here, for the event name, the search reset and
            // the modal parameter alike.
            bool isSpecificSuggestionVersion = !String.IsNullOrWhiteSpace(cellData.MatchedKeyword);
            var eventName = isSpecificSuggestionVersion ? "SelectCitySuggestionWithSearchTerms" : "SelectCitySuggestion";
            _eventTracker.Click(eventName, "AffiliatesSearch", "Discover", null);

            // The target location takes the suggestion's latitude, longitude and radius.
            var location = new Models.Location(cellData.AffiliateSuggestion.Location.Latitude, cellData.AffiliateSuggestion.Location.Longitude, cellData.AffiliateSuggestion.Radius);

            _affiliatesService.ResetSearch(String.IsNullOrWhiteSpace(cellData.MatchedKeyword) ? null : cellData.MatchedKeyword);

            var modalParameter = isSpecificSuggestionVersion ? MapModalParameter.CreateForSearchCitySuggestionWithSearchTermsSelected(location, cellData.MatchedKeyword) :
                                                                MapModalParameter.CreateForSearchCitySuggestionSelected(location);   

            // Dismisses the AffiliatesSearch modal back to the Affiliates node with the chosen
            // parameter.
            return _navigationService.DismissModalAsync("AffiliatesSearch", "Affiliates", modalParameter);
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // Releases the injected services and resets the display state; SetDataAsync does not
            // set the services again, so they stay null on this instance from here on.
            _eventTracker = null;
            _navigationService = null;
            _affiliatesService = null;
            AttributedText = null;
            IsAffiliateDistanceAvailable = false;
            AffiliateDistance = String.Empty;
        }
    }
}
