/*
 * Details one loaded amount on a balance: what was loaded, what remains, currency, dates and
 * product.
 */
using Newtonsoft.Json;
using System;

namespace DradaDor.Api.V1.Dtos
{
	public class BalanceDetailDto
	{
		[JsonProperty("loaded_amount")]
		public decimal LoadedAmount { get; set; }

		[JsonProperty("remaining_amount")]
		public decimal RemainingAmount { get; set; }

		[JsonProperty("currency")]
		public string Currency { get; set; }

		/// <summary>
		/// Non-nullable, so an explicit JSON null here fails deserialization; the start and
		/// expiration dates accept null.
		/// </summary>
		[JsonProperty("creation_date")]
		public DateTime CreationDate { get; set; }

		[JsonProperty("start_date")]
		public DateTime? StartDate { get; set; }

		[JsonProperty("expiration_date")]
		public DateTime? ExpirationDate { get; set; }

		[JsonProperty("product_ref")]
		public string ProductReference { get; set; }
	}
}
