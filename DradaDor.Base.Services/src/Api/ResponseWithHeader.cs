/*
 * Carries a typed response result together with the HTTP response headers it arrived with.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Http.Headers;

namespace DradaDor.Base.Services.Api
{
    public class ResponseWithHeader<T> where T : class
    {
        private String _rawContent;

        public T Result { get; set; }

        /// <summary>
        /// The property is write-only: the setter stores into _rawContent, which this class never
        /// exposes.
        /// </summary>
        [SuppressMessage("Minor Bug", "S3459:Unassigned members should be removed", Justification = "Raw Content is used only in logs")]
        public String RawContent { set => _rawContent = value; }
        public HttpResponseHeaders Headers { get; set; }
    }
}
