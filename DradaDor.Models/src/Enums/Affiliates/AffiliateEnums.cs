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

        Geolocation,

        GeolocationWithName,

        RefOnly,
        Undefined,

        // Names the callers use.
        Outlet = 5,

        GeoLocation = Geolocation,

        GeoLocationWithName = GeolocationWithName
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

        NoCard,

        // The same three states under the names the screen (None, MapNotNeeded, MissingCards), its
        // view model (Initialized, ListMode, WithoutData) and its state component (Viewing,
        // NoMapEdp, NoCardInWalletForJourney) give them: the map shown, the list alone for a
        // filter without a map, no card to show places for.
        None = Normal,

        Initialized = Normal,

        Viewing = Normal,

        MapNotNeeded = NoMapNeeded,

        ListMode = NoMapNeeded,

        NoMapEdp = NoMapNeeded,

        MissingCards = NoCard,

        WithoutData = NoCard,

        NoCardInWalletForJourney = NoCard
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
        LoopsWithOutletMapAndAllOptionFilterStrategy,

        // Names the callers use (the country configuration and DiscoverModule's registrations),
        // each for the strategy above that the class registered under it implements.
        None = NoFilterStrategy,

        All = CardsLoopsFilterStrategy,

        AllOption = CardsLoopsWithAllOptionFilterStrategy,

        AllCards = LoopsFilterStrategy,

        AllCardsOption = LoopsWithAllOptionFilterStrategy,

        AllOptionWithMap = LoopsWithOutletMapFilterStrategy,

        AllCardsOptionWithMap = LoopsWithOutletMapAndAllOptionFilterStrategy,

        Cards = CardsFilterStrategy,

        Custom = UnknownStrategy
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
        LoadMore,

        // Names the callers use.
        Idle = 7,

        RetrievingAffiliates = 8,

        LocationRequest = 9,

        InitialAffiliatesRetrieval = 10,

        AffiliateRefresh = 11,

        MoveCamera = 12,

        MoveCameraShouldRefreshAffiliates = 13,

        NoDataConnection = LocationNetworkException,

        TimeOut = Timeout,

        SearchThisArea = 15,

        MoreResult = 16,

        LocationNetworkException = 17,

        LocationUnavailableException = 18,

        LocationTimeoutException = 19,

        ShowAffiliatesList = 20,

        Default = 21,

        MoreAffiliatesAvailable = 22,

        // Names the callers use.
        Animation = 23,

        Network = LocationNetworkException,

        Service = LocationUnavailableException,

        SearchButton = SearchThisArea,

        LoadMoreButton = 27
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

        SearchQueryValidated,

        // Names the callers use.
        UserSearchedCity = CitySuggestionSelected,

        UserSearchedCitySuggestion = CitySuggestionWithSearchTermsSelected,

        UserValidatedSearchQuery = SearchQueryValidated,

        AfflicateSelected = AffiliateSelected,

        QueryValidated = SearchQueryValidated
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

        FilterParameter,

        // Names the callers use.
        Search = SearchParameter,

        ProductFilter = FilterParameter,

        Filter = FilterParameter
    }
}
