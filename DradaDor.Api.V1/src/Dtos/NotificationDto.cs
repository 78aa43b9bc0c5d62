using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// The user's push inbox settings.
	/// </summary>
	public class NotificationDto
	{
		[JsonProperty("client_inbox_secret")]
		public string ClientInboxSecret { get; set; }
	}
}
