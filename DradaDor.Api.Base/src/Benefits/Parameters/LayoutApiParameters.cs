/*
 * Layout API parameter names as plain constants, not nested Name classes.
 */
namespace DradaDor.Api.Base.Benefits.Parameters
{
    public static class LayoutApiParameters
    {
        public const string AssociateProductRef = "associated_product_refs";
        public const string Location = "location";
    }
}
