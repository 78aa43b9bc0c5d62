namespace DradaDor.Api.Base.Notification;

using Newtonsoft.Json;

/// <summary>
/// Define card notification item.
/// </summary>
public class CardNotifications
{
    /// <summary>
    /// Class identifier from card.
    /// </summary>
    [JsonProperty("card_class")]
    public string card_class { get; set; }

    /// <summary>
    /// Card reference.
    /// </summary>
    [JsonProperty("card_ref")]
    public string card_ref { get; set; }
}
