namespace DradaDor.Core.Services.Deals
{
    /// <summary>
    /// Gives the browser authentication strategy of the deals page.
    /// </summary>
    public interface IDealsBrowserAuthentificationStrategyFactory : IAuthenticationStrategyFactory
    {
    }
}
