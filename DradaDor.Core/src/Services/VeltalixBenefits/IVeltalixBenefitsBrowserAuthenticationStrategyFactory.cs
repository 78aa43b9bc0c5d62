namespace DradaDor.Core.Services.VeltalixBenefits
{
    /// <summary>
    /// Gives the browser authentication strategy of the benefits page.
    /// </summary>
    public interface IVeltalixBenefitsBrowserAuthenticationStrategyFactory : IAuthenticationStrategyFactory
    {
    }
}
