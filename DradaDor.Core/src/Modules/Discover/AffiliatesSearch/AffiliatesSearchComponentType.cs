namespace DradaDor.Core.Modules.Discover.AffiliatesSearch
{
    /// <summary>
    /// Kinds of components on the affiliate search page.
    /// </summary>
    public enum AffiliatesSearchComponentType
    {
        AffiliatesComponent,

        // The name the affiliate search page registers it under.
        AffiliateComponent = AffiliatesComponent,
    }
}
