using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The user's subscriptions for one opt-in.
	/// </summary>
	public class OptInDto
	{
		[JsonProperty("opt_in_reference")]
		public string OptInReference { get; set; }

		[JsonProperty("subscriptions")]
		public List<SubscriptionDto> Subscriptions { get; set; }
	}
}
