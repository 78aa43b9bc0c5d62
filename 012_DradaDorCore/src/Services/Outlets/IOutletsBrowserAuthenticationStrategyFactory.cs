namespace DradaDor.Core.Services.Outlets
{
    /// <summary>
    /// Gives the browser authentication strategy that opens the outlets pages.
    /// </summary>
    public interface IOutletsBrowserAuthenticationStrategyFactory : IAuthenticationStrategyFactory
    {
    }
}
