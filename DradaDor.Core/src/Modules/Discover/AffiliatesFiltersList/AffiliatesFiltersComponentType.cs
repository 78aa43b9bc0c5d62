/*
 * Component kinds of the affiliate filter list; only FiltersComponent exists.
 */
namespace DradaDor.Core.Modules.Discover.AffiliatesFiltersList
{
    public enum AffiliatesFiltersComponentType
    {
        FiltersComponent,
    }
}
