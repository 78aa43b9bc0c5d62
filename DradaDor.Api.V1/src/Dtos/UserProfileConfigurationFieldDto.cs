using Newtonsoft.Json;
using System.Collections.Generic;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// How one profile field may be edited.
	/// </summary>
	public class UserProfileConfigurationFieldDto
	{
		[JsonProperty("behaviors")]
		public List<string> Behaviors { get; set; }
	}
}
