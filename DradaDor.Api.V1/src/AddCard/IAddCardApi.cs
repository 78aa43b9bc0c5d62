namespace DradaDor.Api.V1.AddCard
{
    /// <summary>
    /// The add-card API of the benefits API version 1.
    /// </summary>
    public interface IAddCardApi : Api.Base.Benefits.IAddCardApi
    {
    }
}
