using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The outlet of a transaction.
	/// </summary>
	public class TransactionOutletDto
	{
		[JsonProperty("name")]
		public string Name { get; set; }
	}
}
