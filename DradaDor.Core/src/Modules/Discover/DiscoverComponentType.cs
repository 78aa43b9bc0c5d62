/*
 * Names eight discover page components, among them categories, affiliates, the slider and service
 * filtering.
 */
namespace DradaDor.Core.Modules.Discover
{
    public enum DiscoverComponentType
    {
        CategoriesComponent,

        AffiliatesComponent,

        DiscoverViewStateComponent,

        MessageBanner,

        AffiliatePreviewComponent,

        SliderComponent,

        HeaderAndSearchComponent,

        ServiceFilteringComponent,
    }
}
