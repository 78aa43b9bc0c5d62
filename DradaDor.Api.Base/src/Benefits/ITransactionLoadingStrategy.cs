/*
 * Contract for a transaction URL builder and the status filter it uses.
 */
namespace DradaDor.Api.Base.Benefits
{
    public interface ITransactionLoadingStrategy
    {
        string GetUrl(string baseUrl, string userName, string cardClass);

        string Status { get; }
    }
}
