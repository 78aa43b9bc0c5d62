/*
 * Builds the card-list URL like the default strategy, but first adds with_digitalization=true to
 * the parameters.
 */
using System.Collections.Generic;

using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.Base.Benefits
{
    public class DigitizationCardLoadingStrategy : ICardLoadingStrategy
    {
        public string GetUrl(string baseUrl, IList<KeyValuePair<string, string>> parameters)
        {
            // Appends to the caller's own list, so that list keeps the extra pair after the call.
            parameters = parameters.AddWithDigitization(true);
            var uri = UriUtilities.AddParameters(baseUrl, parameters);
            return uri.AbsoluteUri;
        }
    }
}
