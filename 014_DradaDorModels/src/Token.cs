namespace DradaDor.Models
{
    /// <summary>
    /// The tokens issued by the authentication server; UserName is read from the id token.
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
