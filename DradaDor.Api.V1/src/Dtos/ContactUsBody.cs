/*
 * Contact form body; the contact means list uses the hyphenated key preferred-contact-mean instead
 * of the snake_case used elsewhere.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	public class ContactUsBody
	{
		[JsonProperty("subject")]
		public string Subject { get; set; }

		[JsonProperty("message")]
		public string Message { get; set; }

		[JsonProperty("reason")]
		public string Reason { get; set; }

		[JsonProperty("preferred-contact-mean")]
		public List<ContactMeanBody> ContactMean { get; set; }
	}
}
