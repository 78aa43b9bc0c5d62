/*
 * Carries account-creation data as a JSON body, nesting a card, opt-ins and an address, with
 * snake_case keys set by attributes instead of by the property names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Null members are left out of the output; the two bools are value types, so they are always
	/// written, false included.
	/// </summary>
	[JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
	public class AccountDto
	{
		[JsonProperty("username")]
		public string Username { get; set; }

		[JsonProperty("password")]
		public string Password { get; set; }

		[JsonProperty("additional_id")]
		public string AdditionalId { get; set; }

		[JsonProperty("terms_and_conditions_accepted")]
		public bool HasAcceptedTermsAndConditions { get; set; }

		[JsonProperty("gdpr_acceptance")]
		public bool HasAgreedGdpr { get; set; }

		[JsonProperty("greetings")]
		public string Greetings { get; set; }

		[JsonProperty("first_name")]
		public string FirstName { get; set; }

		[JsonProperty("last_name")]
		public string LastName { get; set; }

		[JsonProperty("phone_number", NullValueHandling = NullValueHandling.Ignore)]
		public string PhoneNumber { get; set; }

		[JsonIgnore]
		public DateTime? BirthDate { get; set; }

		/// <summary>
		/// Only this string is serialized for the birth date, in year-month-day form; it has no
		/// setter, so reading JSON skips it, and a null BirthDate omits the key.
		/// </summary>
		[JsonProperty("birth_date", NullValueHandling = NullValueHandling.Ignore)]
		public string BirthDateShortFormat
			=> BirthDate?.ToString("yyyy-MM-dd");

		[JsonProperty("card")]
		public CardToAddDto CardToAddDto { get; set; }

		[JsonProperty("optins")]
		public List<OptInDto> OptIns { get; set; }

		[JsonProperty("address")]
		public UserProfileAddressDto Address { get; set; }
	}
}
