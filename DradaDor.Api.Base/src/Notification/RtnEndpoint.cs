using Newtonsoft.Json;

namespace DradaDor.Api.Base.Notification;

using System.Collections.Generic;

/// <summary>
/// Request body for subscribing or unsubscribing notifications.
/// </summary>
public class RtnEndPoint
{
    /// <summary>
    /// Card notification object.
    /// </summary>
    [JsonProperty("card_notifications", NullValueHandling = NullValueHandling.Ignore)]
    public List<CardNotifications> CardNotifications { get; set; }

    /// <summary>
    /// Registration token.
    /// </summary>
    [JsonProperty("token")]
    public string Token { get; set; }

    /// <summary>
    /// Account notification object.
    /// </summary>
    [JsonProperty("account_notifications")]
    public List<AccountNotifications> AccountNotifications { get; set; }

    /// <summary>
    /// The platform (ex.: ios, android).
    /// </summary>
    [JsonProperty("platform")]
    public string Platform { get; set; }
}

/// <summary>
/// Response from server when creating or deleting tokens.
/// </summary>
public class RtnResponse
{
    /// <summary>
    /// StatusCode.
    /// </summary>
    [JsonProperty("statusCode")]
    public string StatusCode { get; set; }

    /// <summary>
    /// Body.
    /// </summary>
    [JsonProperty("body")]
    public string Body { get; set; }
}
