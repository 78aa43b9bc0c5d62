namespace DradaDor.Core.Services.News
{
    /// <summary>
    /// Gives the browser authentication strategy that opens the news pages.
    /// </summary>
    public interface INewsBrowserAuthenticationStrategyFactory : IAuthenticationStrategyFactory
    {
    }
}
