namespace DradaDor.Api.Base.Benefits;

/// <summary>
/// Transaction loading strategy that fetches all transactions except the expired ones.
/// </summary>
public class AccountTransactionLoadingExceptExpiredStrategy : ITransactionLoadingStrategy
{
    private readonly string _accountRef;

    /// <summary>
    /// Initializes a new instance of the <see cref="AccountTransactionLoadingExceptExpiredStrategy"/> class.
    /// </summary>
    /// <param name="accountRef">The reference of the account which transactions must be retrived</param>
    public AccountTransactionLoadingExceptExpiredStrategy(string accountRef)
    {
        _accountRef = accountRef;
    }

    /// <summary>
    /// Build the url to access the transations.
    /// </summary>
    /// <param name="baseUrl"></param>
    /// <param name="userName"></param>
    /// <param name="cardClass"></param>
    /// <returns></returns>
    public string GetUrl(string baseUrl, string userName, string cardClass)
    {
        // The account segment joins class and reference with a dash, for example class "meal" and
        // ref "42" give "accounts/meal-42"; the expired filter is carried separately by Status.
        return $"{baseUrl}/users/{userName}/accounts/{cardClass}-{_accountRef}/operations";
    }

    /// <inheritdoc/>
    public string Status => "allExceptExpired";
}
