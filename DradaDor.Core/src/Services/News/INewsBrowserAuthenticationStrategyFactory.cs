namespace DradaDor.Core.Services.News
{
	/// <summary>
	/// Gives the browser authentication strategy of the news page.
	/// </summary>
	public interface INewsBrowserAuthenticationStrategyFactory : IAuthenticationStrategyFactory
	{
	}
}
