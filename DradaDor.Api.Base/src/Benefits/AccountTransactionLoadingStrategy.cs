namespace DradaDor.Api.Base.Benefits;

/// <summary>
/// Transaction loading strategy that only fetches the transactions that affect the customer's balance.
/// </summary>
public class AccountTransactionLoadingStrategy : ITransactionLoadingStrategy
{
    private readonly string _accountRef;

    /// <summary>
    /// Initializes a new instance of the <see cref="AccountTransactionLoadingStrategy"/> class.
    /// </summary>
    /// <param name="accountRef">The reference of the account which transactions must be retrived</param>
    public AccountTransactionLoadingStrategy(string accountRef)
    {
        _accountRef = accountRef;
    }

    /// <summary>
    /// Build the url to access the transactions.
    /// </summary>
    /// <param name="baseUrl"></param>
    /// <param name="userName"></param>
    /// <param name="cardClass"></param>
    /// <returns></returns>
    public string GetUrl(string baseUrl, string userName, string cardClass)
    {
        // Same url shape as the except-expired strategy; only Status differs, for example
        // "accounts/meal-42/operations".
        return $"{baseUrl}/users/{userName}/accounts/{cardClass}-{_accountRef}/operations";
    }

    /// <inheritdoc/>
    public virtual string Status => "allAffectingBalance";
}
