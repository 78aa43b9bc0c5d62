namespace DradaDor.Api.V1.Cards
{
    /// <summary>
    /// The cards API of the benefits API version 1.
    /// </summary>
    public interface ICardsApi : Api.Base.Benefits.ICardsApi
    {
    }
}
