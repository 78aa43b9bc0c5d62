namespace DradaDor.Models
{
    /// <summary>
    /// Tokens issued at login. Id is the id token (a JWT); UserName is read from it.
    /// </summary>
    public class Token
    {
        public string Id { get; set; }

        public string AccessToken { get; set; }

        public int ExpiresIn { get; set; }

        public string RefreshToken { get; set; }

        public string TokenType { get; set; }

        public string AutoconnectToken { get; set; }

        public string UserName { get; set; }
    }
}
