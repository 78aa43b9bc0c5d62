namespace DradaDor.Api.V1.Categories
{
    /// <summary>
    /// The outlet categories API of the benefits API version 1.
    /// </summary>
    public interface ICategoriesApi : Api.Base.Benefits.ICategoriesApi
    {
    }
}
