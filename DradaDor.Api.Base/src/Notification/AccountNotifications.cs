namespace DradaDor.Api.Base.Notification;

using Newtonsoft.Json;

/// <summary>
/// Define account notification item.
/// </summary>
public class AccountNotifications
{
    /// <summary>
    /// Class identifier from account.
    /// </summary>
    [JsonProperty("account_class")]
    public string account_class { get; set; }

    /// <summary>
    /// Account reference.
    /// </summary>
    [JsonProperty("account_ref")]
    public string account_ref { get; set; }
}
