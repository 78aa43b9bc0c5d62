using Newtonsoft.Json;
using System;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// One operation; Amount is in minor currency units.
	/// </summary>
	public class TransactionDto
	{
		[JsonProperty("operation_ref")]
		public string OperationRef { get; set; }

		[JsonProperty("product_ref")]
		public string ProductRef { get; set; }

		[JsonProperty("solution_code")]
		public string SolutionCode { get; set; }

		[JsonProperty("type")]
		public string Type { get; set; }

		[JsonProperty("movement")]
		public string Movement { get; set; }

		[JsonProperty("amount")]
		public long Amount { get; set; }

		[JsonProperty("date")]
		public DateTime Date { get; set; }

		[JsonProperty("currency")]
		public string Currency { get; set; }

		[JsonProperty("status")]
		public string Status { get; set; }

		[JsonProperty("outlet")]
		public TransactionOutletDto Outlet { get; set; }

		[JsonProperty("reason")]
		public string Reason { get; set; }

		[JsonProperty("declined_reason")]
		public string DeclinedReason { get; set; }

		[JsonProperty("finalized_status")]
		public string FinalizedStatus { get; set; }
	}
}
