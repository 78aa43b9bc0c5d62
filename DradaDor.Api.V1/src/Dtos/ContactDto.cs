/*
 * Name and phone number pair for a contact.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class ContactDto
	{
		[JsonProperty("name")]
		public string Name { get; set; }

		[JsonProperty("phone_number")]
		public string PhoneNumber { get; set; }
	}
}
