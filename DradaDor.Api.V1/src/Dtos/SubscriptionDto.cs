using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// One channel of an opt-in and whether the user subscribed to it.
	/// </summary>
	public class SubscriptionDto
	{
		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("is_subscribed")]
		public bool IsSubscribed { get; set; }
	}
}
