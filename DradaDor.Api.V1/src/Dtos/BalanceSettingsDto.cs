/*
 * Three flags, nested in BalanceDto, that say whether the request-for-funds, statements and SMS
 * payment fields are shown for a balance.
 */
using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	public class BalanceSettingsDto
	{
		[JsonProperty("is_request_for_funds_field_displayed")]
		public bool IsRequestForFundsFieldDisplayed { get; set; }

		[JsonProperty("is_request_statements_field_displayed")]
		public bool IsRequestStatementsFieldDisplayed { get; set; }

		[JsonProperty("is_request_sms_payment_field_displayed")]
		public bool IsRequestSmsPaymentFieldDisplayed { get; set; }
	}
}
