/*
 * Answers HTTP requests from a mock repository instead of the network. SendAsync lowercases the
 * verb and URL, then derives a lookup key from the current country and the URL path. It parses the
 * query parameters and passes all three to the repository. A null return means no mock matched,
 * and the log line says the request falls back to the normal HTTP stack.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Base.Api
{
	public class FakeHttpMessageHandlerDelegate : IFakeHttpMessageHandlerDelegate
	{
		private readonly FakeMockRepository _repository;

		private readonly ICountryService _countryService;

		private readonly ICountryTechnicalConfigurationProvider _countryConfigurationProvider;

		public FakeHttpMessageHandlerDelegate(FakeMockRepository repository, ICountryService countryService, ICountryTechnicalConfigurationProvider countryConfigurationProvider)
		{
			_repository = repository;
			_countryService = countryService;
			_countryConfigurationProvider = countryConfigurationProvider;
		}

		/// <summary>
		/// Only text after a single '?' is parsed; a URL with no '?' or with more than one yields
		/// an empty dictionary. Values are not URL-decoded. A piece without exactly one '=' maps to
		/// an empty string, so id=2&amp;flag gives id with 2 and flag with an empty string.
		/// </summary>
		private System.Collections.Generic.IDictionary<string, string> GetUrlParameters(string url)
		{
			var keyValuePairs = new System.Collections.Generic.Dictionary<string, string>();

			// Cut out query
			var splitQuery = url.Split('?');
			if (splitQuery.Length != 2)
			{
				return keyValuePairs;
			}

			// Split parameters
			var parameters = splitQuery[1].Split('&');
			
			// Fill parameters bag
			foreach (string parameter in parameters)
			{
				var splittedParameter = parameter.Split('=');

				keyValuePairs.Add(splittedParameter[0], splittedParameter.Length == 2 ? splittedParameter[1] : string.Empty);
			}

			return keyValuePairs;
		}

		/// <summary>
		/// The URL must contain the benefits or authentication host from the country's
		/// configuration, or ArgumentException is thrown. The query is dropped and those hosts are
		/// removed. '/' and '@' become '-', and outer dashes are trimmed. For example, with host H
		/// and country fr, H/v1/users?id=2 becomes /v1/users, then v1-users, giving the key
		/// fr-v1-users.
		/// </summary>
		private async Task<string> GetFileNameFromUrlAsync(string url)
		{
			Console.WriteLine("[FAKE][MESSAGEHANDLER][SEND] Cleaning url : " + url);

			var currentCountryValue = this._countryService.GetCountryFromPreferences();
			var countryCode = currentCountryValue.ToString().ToLower();

			var countryConfiguration = await this._countryConfigurationProvider.GetTechnicalConfigurationAsync().ConfigureAwait(false);
			var benefitHost = countryConfiguration?.BenefitsApi?.Uri;
			var authHost = countryConfiguration?.Authentication?.Uri;

			if ((string.IsNullOrEmpty(benefitHost) || !url.Contains(benefitHost))
				&& (string.IsNullOrEmpty(authHost) || !url.Contains(authHost)))
			{
				throw new ArgumentException("Invalid url format.");
			}

			// Remove all paramters
			var newUrl = url.Split('?')[0];

			// Remove uneeded api domains 
			if (!string.IsNullOrEmpty(benefitHost))
			{
				newUrl = newUrl.Replace(benefitHost, string.Empty);
			}
			if (!string.IsNullOrEmpty(authHost))
			{
				newUrl = newUrl.Replace(authHost, string.Empty);
			}
			newUrl = newUrl.Replace("/", "-")
				.Replace("@", "-").
				Trim('-');

			Console.WriteLine("[FAKE][MESSAGEHANDLER][SEND] Url cleaned : " + countryCode + "-" + newUrl);

			return countryCode + "-" + newUrl;
		}

		/// <summary>
		/// Lowercasing the whole URL also lowercases the query values handed to the repository.
		/// Exceptions from key derivation, such as a URL with neither known host, propagate to the
		/// caller.
		/// </summary>
		public async Task<HttpResponseMessage?> SendAsync(HttpRequestMessage request)
		{
			var verb = request.Method.ToString().ToLowerInvariant();
			var url = request.RequestUri.ToString().ToLowerInvariant();
			var key = await GetFileNameFromUrlAsync(url).ConfigureAwait(false);
			var urlParameters = GetUrlParameters(url);

			Console.WriteLine("[FAKE][MESSAGEHANDLER][SEND] Verb : " + verb + ", Key : " + key);

			var response = await _repository.GetResponseAsync(verb, key, urlParameters).ConfigureAwait(false);

			if (response != null)
			{
				Console.WriteLine(string.Format("[FAKE][MESSAGEHANDLER][SEND] Using mock for {0}. => {1}", request.RequestUri, response));
				return response;
			}

			Console.WriteLine(string.Format("[FAKE][MESSAGEHANDLER][SEND] Mock not found for {0}, falling back to http stack.", request.RequestUri));

            return null;
		}
	}
}
