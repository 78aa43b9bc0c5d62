namespace DradaDor.Core.Services.Deals
{
    /// <summary>
    /// Gives the browser authentication strategy that opens the deal pages.
    /// </summary>
    public interface IDealsBrowserAuthentificationStrategyFactory : IAuthenticationStrategyFactory
    {
    }
}
