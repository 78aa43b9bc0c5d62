using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// One opt-in of an update request.
	/// </summary>
	public class UpdateOptInsRequestItemDto
	{
		[JsonProperty("opt_in_ref")]
		public string OptInRef { get; set; }

		[JsonProperty("subscriptions")]
		public List<SubscriptionDto> Subscriptions { get; set; }
	}
}
