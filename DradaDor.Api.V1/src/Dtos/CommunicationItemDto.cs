/*
 * One message item with a title, body and image, plus an optional action link and label.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class CommunicationItemDto {
		[JsonProperty("ref")]
		public string Reference { get; set; }

		[JsonProperty("title")]
		public string Title { get; set; }

		[JsonProperty("body")]
		public string Body { get; set; }

		[JsonProperty("image_url")]
		public string ImageUrl { get; set; }

		[JsonProperty("action_url")]
		public string ActionUrl { get; set; }

		[JsonProperty("action_label")]
		public string ActionLabel { get; set; }

		/// <summary>
		/// Uses the same autoconnect_required key as AutoconnectUriDto, though the property here is
		/// named AutoConnect.
		/// </summary>
		[JsonProperty("autoconnect_required")]
		public bool AutoConnect { get; set; }
	}
}
