using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// A change of the user's password.
	/// </summary>
	public class UserPasswordDto
	{
		[JsonProperty("current_password")]
		public string CurrentPassword { get; set; }

		[JsonProperty("new_password")]
		public string NewPassword { get; set; }
	}
}
