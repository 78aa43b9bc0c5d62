namespace DradaDor.Api.V1.Products
{
    /// <summary>
    /// The products API of the benefits API version 1.
    /// </summary>
    public interface IProductsApi : Api.Base.Benefits.IProductsApi
    {
    }
}
