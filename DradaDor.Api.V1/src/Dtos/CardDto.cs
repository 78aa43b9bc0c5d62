/*
 * Full card view: identity and masked number, status and dates, balances, employer, cardholder,
 * contactless payment entries, settings, digitization details and template.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	public class CardDto
	{
		[JsonProperty("card_ref")]
		public string CardRef { get; set; }

		[JsonProperty("class")]
		public string CardClass { get; set; }

		[JsonProperty("masked_pan")]
		public string MaskedPan { get; set; }

		[JsonProperty("account_ref")]
		public string AccountReference { get; set; }

		[JsonProperty("status")]
		public string Status { get; set; }

		/// <summary>
		/// IssueDate is the only non-nullable date here; activation and expiration may be null.
		/// </summary>
		[JsonProperty("issue_date")]
		public DateTime IssueDate { get; set; }

		[JsonProperty("activation_date")]
		public DateTime? ActivationDate { get; set; }

		[JsonProperty("expiration_date")]
		public DateTime? ExpirationDate { get; set; }

		[JsonProperty("balances")]
		public List<BalanceDto> Balances { get; set; }

		[JsonProperty("employer")]
		public EmployerDto Employer { get; set; }

		[JsonProperty("cardholder")]
		public CardholderDto Cardholder { get; set; }

		[JsonProperty("contactless_payments")]
		public List<string> ContactLessPayments { get; set; }

		[JsonProperty("settings")]
		public CardSettingsDto Settings { get; set; }

		/// <summary>
		/// The JSON key is spelled digitalization while the property says Digitization, so keep the
		/// key if the property is renamed.
		/// </summary>
		[JsonProperty("digitalization_details")]
		public List<DigitizationDetailDto> DigitizationDetails { get; set; }

		[JsonProperty("is_virtual")]
		public bool IsVirtual { get; set; }

		[JsonProperty("template")]
		public CardTemplateDto Template { get; set; }
	}
}
