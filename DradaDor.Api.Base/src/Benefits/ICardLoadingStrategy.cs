/*
 * Contract for turning a base URL and query pairs into the final card-list request URL.
 */
using System.Collections.Generic;

using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.Base.Benefits
{
    public interface ICardLoadingStrategy
    {
        string GetUrl(string baseUrl, IList<KeyValuePair<string, string>> parameters);
    }
}
