/*
 * Builds a display version string by reading the current app version, converting the country saved
 * in preferences to its three-letter code, and reading the environment name, then joining the
 * non-blank parts with hyphens in that fixed order.
 */
using DradaDor.Base.Configuration.State;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Countries;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Services.FormattedVersion
{
	public class FormattedVersionService : IFormattedVersionService
	{
		private readonly IEnvironmentProvider _environmentProvider;
		private readonly IVersionTracking _versionTracking;
		private readonly ICountryService _countryService;

		public FormattedVersionService(IEnvironmentProvider environmentProvider, IVersionTracking versionTracking, ICountryService countryService)
		{
			_environmentProvider = environmentProvider;
			_versionTracking = versionTracking;
			_countryService = countryService;
		}

		public async Task<string> GetFormattedVersionAsync(CancellationToken cancellationToken)
		{
			var versionRetrieved = _versionTracking.CurrentVersion();
			var countryFromPreferences = _countryService.GetCountryFromPreferences();
			var countryCode = await _countryService.GetThreeLettersCountryFromCountryAsync(countryFromPreferences, cancellationToken).ConfigureAwait(false);
			var environment = _environmentProvider.GetEnvironment();

			StringBuilder stringBuilder = new StringBuilder();
			stringBuilder.Append(versionRetrieved);

			// Blank or whitespace parts are skipped so no empty segment or doubled hyphen appears.
			// For version "2.1", code "ABC" and an empty environment the result is "2.1-ABC"; with
			// both blank it is just "2.1".
			if (!string.IsNullOrWhiteSpace(countryCode))
			{
				stringBuilder.Append("-" + countryCode);
			}

			if (!string.IsNullOrWhiteSpace(environment))
			{
				stringBuilder.Append("-" + environment);
			}

			return stringBuilder.ToString();
		}
	}
}
