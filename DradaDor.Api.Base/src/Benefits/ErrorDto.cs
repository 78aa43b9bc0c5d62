/*
 * Newtonsoft.Json shapes for API replies. The error body carries a code, a description, metadata
 * and data, and the shared metadata block holds a status and a list of coded messages, each with a
 * level and text.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace DradaDor.Api.Base.Benefits
{
    public class ErrorDto
    {
        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }

        [JsonProperty("meta")]
        public ResponseMetaDto Meta { get; set; }

        /// <summary>
        /// Here data maps to a plain string, unlike the generic response types, where it is an
        /// object of type T.
        /// </summary>
        [JsonProperty("data")]
        public string Data { get; set; }
    }

    public class ResponseMetaDto
    {
        [JsonProperty("status")]
        public string RequestStatus { get; set; }

        [JsonProperty("messages")]
        public List<MetaMessageDto> Messages { get; set; }
    }

    public class MetaMessageDto
    {
        [JsonProperty("code")]
        public string Code { get; set; }

        [JsonProperty("level")]
        public string Level { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }
    }
}
