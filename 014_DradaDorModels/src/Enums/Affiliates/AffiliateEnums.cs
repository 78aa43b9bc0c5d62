using System;

namespace DradaDor.Models.Enums.Affiliates
{
    /// <summary>
    /// Full is 0, so a default result level reads as Full, not Undefined, which is 4.
    /// </summary>
    [Serializable]
    public enum AffiliateResultLevel : int
    {
        Full = 0,

        GeoLocation,

        GeoLocationWithName,

        RefOnly,
        Undefined,

        Outlet
    }

    /// <summary>
    /// Delivery is 0 and Payment is 1. The inline notes pair each with a polygon service type.
    /// </summary>
    [Serializable]
    public enum AffiliateServiceType
    {
        //1If Service type of polygon = 15819
        Delivery = 0,

        //2 If Service type of polygon = 15818
        Payment
    }

    /// <summary>
    /// Normal is 0 and is the default view state.
    /// </summary>
    public enum DiscoverViewStateType
    {
        Normal = 0,

        NoMapNeeded,

        NoCard
    }

    /// <summary>
    /// Strategy for the filters.
    /// </summary>
    public enum FilterStrategy
    {
        /// <summary>
        /// UnknownStrategy is 0, so an unset strategy is not one of the real filter modes.
        /// </summary>
        UnknownStrategy = 0,

        /// <summary>
        /// Card and Loop Filter Strategy (no "All" option).
        /// </summary>
        CardsLoopsFilterStrategy,

        /// <summary>
        /// Loop only Filter Strategy (no "All" option).
        /// </summary>
        LoopsFilterStrategy,

        /// <summary>
        /// Loop only Filter Strategy.
        /// </summary>
        LoopsWithAllOptionFilterStrategy,

        /// <summary>
        /// Only cards type
        /// </summary>
        CardsFilterStrategy,

        /// <summary>
        /// No Filter
        /// </summary>
        NoFilterStrategy,

        /// <summary>
        /// Card and Loop Filter Strategy.
        /// </summary>
        CardsLoopsWithAllOptionFilterStrategy,

        /// <summary>
        /// Mix of loop with some outlet map categories.
        /// </summary>
        LoopsWithOutletMapFilterStrategy,

        /// <summary>
        /// Mix of loop with some outlet map categories with the "All" option.
        /// </summary>
        LoopsWithOutletMapAndAllOptionFilterStrategy
    }

    /// <summary>
    /// Actions that need a presenter interactions.
    /// </summary>
    public enum MapAction
    {
        /// <summary>
        /// No action.
        /// </summary>
        None = 0,

        /// <summary>
        /// Fetching Data.
        /// </summary>
        Loading,

        /// <summary>
        /// An error has occurred related to network connection.
        /// </summary>
        NoNetwork,

        /// <summary>
        /// An error has occurred related to server connection.
        /// </summary>
        NoService,

        /// <summary>
        /// An error has occurred related to server connection timeout.
        /// </summary>
        Timeout,

        /// <summary>
        /// Triggered when the user begin a search.
        /// </summary>
        Search,

        /// <summary>
        /// Triggered when the user scroll down to fetch data.
        /// </summary>
        LoadMore
    }

    /// <summary>
    /// Set a type of MapModal search parameter action.
    /// </summary>
    public enum MapModalParameterSearchActionType
    {
        /// <summary>
        /// AffiliateSelected is 0 and is the default search action type.
        /// </summary>
        AffiliateSelected = 0,

        CitySuggestionSelected,

        CitySuggestionWithSearchTermsSelected,

        SearchQueryValidated
    }

    /// <summary>
    /// Set a type of MapModal parameter.
    /// </summary>
    public enum MapModalParameterType
    {
        /// <summary>
        /// SearchParameter is 0 and is the default parameter type.
        /// </summary>
        SearchParameter = 0,

        FilterParameter
    }
}
