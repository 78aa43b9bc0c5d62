namespace DradaDor.Core.Services.Outlets
{
    /// <summary>
    /// Gives the browser authentication strategy of the outlets page.
    /// </summary>
    public interface IOutletsBrowserAuthenticationStrategyFactory : IAuthenticationStrategyFactory
    {
    }
}
