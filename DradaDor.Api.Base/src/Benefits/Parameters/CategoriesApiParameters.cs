/*
 * Category API parameter names for product reference and hierarchy, each a nested class exposing
 * constant Name.
 */
namespace DradaDor.Api.Base.Benefits.Parameters
{
    public static class CategoriesApiParameters
    {
        public static class ProductRef
        {
            public const string Name = "product_ref";
        }

        public static class WithHierarchy
        {
            public const string Name = "with_hierarchy";
        }
    }
}
