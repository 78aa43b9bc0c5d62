namespace DradaDor.Droid.Core.Discover.AffiliatesSearch;

/// <summary>
/// Request codes the search screen answers. The dismiss presenter sets every modal result under
/// request code 0, so the search result goes out under ResultRequest.
/// </summary>
public enum AffiliatesSearchCoreNextRequests
{
    ResultRequest = 0,
}
