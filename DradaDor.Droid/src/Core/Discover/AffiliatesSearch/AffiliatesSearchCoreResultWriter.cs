/*
 * Stores a MapModalParameter in a result Intent as string-keyed extras, which
 * AffiliatesSearchCoreResultReader reads back. Enum values are stored as their names, so the
 * reader's string cases must keep matching them.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Discover.AffiliatesSearch;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Models.Enums.Affiliates;

namespace DradaDor.Droid.Core.Discover.AffiliatesSearch;

public class AffiliatesSearchCoreResultWriter : ViewModelParameterWriterBase
{
    #region Constructors

    public AffiliatesSearchCoreResultWriter(Intent intent) : base(intent) { }

    #endregion Constructors

    protected override void WriteInternal(Intent intent, object parameter)
    {
        // Anything other than a MapModalParameter, null included, leaves the Intent without
        // extras, and the reader turns that into null.
        if (parameter == null || parameter is not MapModalParameter typedParameter)
        {
            return;
        }

        if (typedParameter.Type == MapModalParameterType.SearchParameter)
        {
            // Each search action writes only the extras its reader case reads; an action with no
            // case here stores just the action type.
            switch (typedParameter.SearchActionType)
            {
                case MapModalParameterSearchActionType.AffiliateSelected:
                    intent.PutExtra("AffiliateReference", typedParameter.AffiliateReference);
                    break;
                case MapModalParameterSearchActionType.CitySuggestionSelected:
                    intent.PutExtra("Latitude", typedParameter.CityLocation.Latitude);
                    intent.PutExtra("Longitude", typedParameter.CityLocation.Longitude);
                    // Stored as a plain double of meters, from which the reader rebuilds a
                    // Distance with Metric.Meters.
                    intent.PutExtra("Radius", typedParameter.CityLocation.Radius.Meters());
                    break;
                case MapModalParameterSearchActionType.CitySuggestionWithSearchTermsSelected:
                    intent.PutExtra("Latitude", typedParameter.CityLocation.Latitude);
                    intent.PutExtra("Longitude", typedParameter.CityLocation.Longitude);
                    intent.PutExtra("Radius", typedParameter.CityLocation.Radius.Meters());
                    intent.PutExtra("SearchTermForCitySuggestion", typedParameter.SearchTermForCitySuggestion);
                    break;
            }
            intent.PutExtra("SearchActionType", typedParameter.SearchActionType.ToString());
        }
        // Written for every parameter type; a FilterParameter carries only this extra.
        intent.PutExtra("Type", typedParameter.Type.ToString());
    }
}
