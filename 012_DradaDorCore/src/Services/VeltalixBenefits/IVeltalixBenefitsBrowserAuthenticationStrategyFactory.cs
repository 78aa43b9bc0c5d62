namespace DradaDor.Core.Services.VeltalixBenefits
{
    /// <summary>
    /// Gives the browser authentication strategy that opens the benefits pages.
    /// </summary>
    public interface IVeltalixBenefitsBrowserAuthenticationStrategyFactory : IAuthenticationStrategyFactory
    {
    }
}
