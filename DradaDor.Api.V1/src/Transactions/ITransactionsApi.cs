namespace DradaDor.Api.V1.Transactions
{
	/// <summary>
	/// The transactions API of the benefits API version 1.
	/// </summary>
	public interface ITransactionsApi : Api.Base.Benefits.ITransactionsApi
	{
	}
}
