/*
 * Rebuilds a MapModalParameter from the extras that AffiliatesSearchCoreResultWriter stores in a
 * result Intent. The string Type picks the parameter kind. For search results, SearchActionType
 * picks which factory method runs and which extras it reads.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Discover.AffiliatesSearch;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Droid.Core.Discover.AffiliatesSearch;

public class AffiliatesSearchCoreResultReader : ViewModelParameterReaderBase
{
    #region Constructor

    public AffiliatesSearchCoreResultReader(Intent intent) : base(intent) { }

    #endregion Constructor

    protected override object ReadInternal(Intent intent)
    {
        // These strings are the enum names the writer stores with ToString, so renaming a
        // MapModalParameterType or MapModalParameterSearchActionType member breaks the match.
        var type = intent?.GetStringExtra("Type");
        switch (type)
        {

            case "SearchParameter":
                var searchActiontType = intent.GetStringExtra("SearchActionType");
                switch (searchActiontType)
                {
                    case "AffiliateSelected":
                        var affiliateReference = intent.GetStringExtra("AffiliateReference");
                        return MapModalParameter.CreateForSearchAffiliateSelected(affiliateReference);
                    case "CitySuggestionSelected":
                        // Missing coordinates and radius read as 0.0; the radius is taken as
                        // meters, the unit the writer stores through Meters().
                        var citylocation1 = new Location(intent.GetDoubleExtra("Latitude", 0.0), intent.GetDoubleExtra("Longitude", 0.0), new Distance(intent.GetDoubleExtra("Radius", 0.0), Metric.Meters));
                        return MapModalParameter.CreateForSearchCitySuggestionSelected(citylocation1);
                    case "CitySuggestionWithSearchTermsSelected":
                        var citylocation = new Location(intent.GetDoubleExtra("Latitude", 0.0), intent.GetDoubleExtra("Longitude", 0.0), new Distance(intent.GetDoubleExtra("Radius", 0.0), Metric.Meters));
                        var searchTermForCitySuggestion = intent.GetStringExtra("SearchTermForCitySuggestion");
                        return MapModalParameter.CreateForSearchCitySuggestionWithSearchTermsSelected(citylocation, searchTermForCitySuggestion);
                    case "SearchQueryValidated":
                        // Needs no extras beyond the action type.
                        return MapModalParameter.CreateForSearchQueryValidated();
                }
                // An unknown or missing search action type falls through to return null.
                break;
            case "FilterParameter":
                return MapModalParameter.CreateForFilterSelected();
        }
        
        // Also reached when Type is missing or not recognized.
        return null;
    }
}
