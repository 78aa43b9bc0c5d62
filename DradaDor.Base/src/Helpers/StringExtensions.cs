using System;
using System.Net;
using System.Text;
using System.Collections.Generic;

namespace DradaDor.Base.Helpers
{
	public static class StringExtensions
	{
		/// <summary>
		/// Adds the query string.
		/// </summary>
		/// <returns>The query string.</returns>
		/// <param name="uri">Uri.</param>
		/// <param name="queryString">Query string.</param>
		public static string AddQueryString(this string uri, KeyValuePair<string, string> queryString)
		{
			if (uri == null)
			{
				throw new ArgumentNullException("uri");
			}

			if (queryString.Key == null || queryString.Value == null)
			{
				throw new ArgumentNullException("Invalid parameters");
			}

			var anchorIndex = uri.IndexOf('#');
			var uriToBeAppended = uri;
			var anchorText = String.Empty;

			// If there is an anchor, then the query string must be inserted before its first occurence, format uri?querystring#anchor
			if (anchorIndex != -1)
			{
				// For "a/b?x=1#top" the anchor "#top" is cut off and put back after the new
				// parameter, giving "a/b?x=1&k=v#top".
				anchorText = uri.Substring(anchorIndex);
				uriToBeAppended = uri.Substring(0, anchorIndex);
			}

			var queryIndex = uriToBeAppended.IndexOf('?');
			var hasQuery = queryIndex != -1;
			// A query parameter already named by the key leaves the uri unchanged, so the same flag
			// is never added twice.
			if (hasQuery && ("&" + uriToBeAppended.Substring(queryIndex + 1)).Contains("&" + WebUtility.UrlEncode(queryString.Key) + "="))
			{
				return uri;
			}

			var sb = new StringBuilder();
			sb.Append(uriToBeAppended);
			// A '?' already in the uri means a query exists, so the new pair is joined with '&'.
			sb.Append(hasQuery ? '&' : '?');
			sb.Append(WebUtility.UrlEncode(queryString.Key));
			sb.Append('=');
			sb.Append(WebUtility.UrlEncode(queryString.Value));
			sb.Append(anchorText);
			uri = sb.ToString();

			// The result must be an absolute uri; a relative input such as "/page" throws here
			// even after the parameter is added.
			if (!Uri.IsWellFormedUriString(uri, UriKind.Absolute))
			{
				throw new UriFormatException("Invalid uri: " + uri);
			}

			return uri;
		}
	}
}
