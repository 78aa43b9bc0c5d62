using Newtonsoft.Json;

namespace DradaDor.Api.V1.Dtos
{
	/// <summary>
	/// Tokens returned by the token endpoint; Id is the id token (a JWT).
	/// </summary>
	public class TokenDto
	{
		[JsonProperty("id_token")]
		public string Id { get; set; }

		[JsonProperty("access_token")]
		public string AccessToken { get; set; }

		[JsonProperty("expires_in")]
		public int ExpiresIn { get; set; }

		[JsonProperty("refresh_token")]
		public string RefreshToken { get; set; }

		[JsonProperty("token_type")]
		public string TokenType { get; set; }

		[JsonProperty("autoconnect_token")]
		public string AutoconnectToken { get; set; }
	}
}
