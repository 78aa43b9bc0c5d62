/*
 * Serves canned HTTP responses for a verb and route. GetResponseAsync builds a "verb-route" key,
 * and when request parameters are present it asks GetFileForRequestAsync to pick the best-matching
 * entry name. It then reads that entry from the in-memory _mockedValues map, waits the entry's
 * Duration, and wraps its status code and content in an HttpResponseMessage. Entry names list the
 * parameters they accept between square brackets. The file provider is consulted only when no
 * in-memory key matches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace DradaDor.Base.Api
{
    /// <summary>
    /// Source of candidate entry names; the matcher strips the directory and extension from each
    /// returned path before comparing it.
    /// </summary>
    public interface IFakeResponseFileProvider
    {
        IEnumerable<string> GetFiles();
    }

    public sealed class FakeMockRepository
    {
        private readonly IFakeResponseFileProvider _fakeResponseFileProvider;

        /// <summary>
        /// Keyed either by "verb-route" or by a full entry name such as "verb-route[params]";
        /// GetResponseAsync reads its values and the matcher reads its keys.
        /// </summary>
        private readonly Dictionary<string, FakeApiResponse> _mockedValues = new Dictionary<string, FakeApiResponse>();

        public FakeMockRepository(IFakeResponseFileProvider fakeResponseFileProvider = null)
        {
            // A null provider falls back to DefaultFakeResponseFileProvider.
            _fakeResponseFileProvider = fakeResponseFileProvider ?? new DefaultFakeResponseFileProvider();
        }

        public async Task<HttpResponseMessage?> GetResponseAsync(string verb, string route, IDictionary<string, string>? requestParameters = null)
        {
            Console.WriteLine($"[FAKE][REPOSITORY][GET] Trying to get mock for Verb={verb}, Route={route}, Parameters={string.Join(";", requestParameters?.Select(x => $"{x.Key}={x.Value}") ?? Array.Empty<string>())}");
            // A blank verb or route yields null without touching the map or the files.
            if (string.IsNullOrWhiteSpace(verb) || string.IsNullOrWhiteSpace(route))
            {
                return null;
            }

            string key = $"{verb}-{route}";
            string cachedResponseKey;
            // Without parameters the plain key is used as is; with parameters the best-matching
            // entry name becomes the key, and no match becomes the empty-string key.
            if (requestParameters is null || requestParameters.Count == 0)
            {
                cachedResponseKey = key;
            }
            else
            {
                string? file = await GetFileForRequestAsync($"{verb}-{route}", requestParameters).ConfigureAwait(false);
                cachedResponseKey = file ?? string.Empty;
            }

            if (_mockedValues.TryGetValue(cachedResponseKey ?? "", out FakeApiResponse? mock))
            {
                Console.WriteLine($"[FAKE][REPOSITORY][GET] Mock found in dictionary for key {cachedResponseKey}");
                // Waits the entry's Duration before building the response.
                await Task.Delay(mock.Duration).ConfigureAwait(false);
                // StatusCode is cast straight to HttpStatusCode, so 404 becomes NotFound.
                HttpResponseMessage httpResponseMessage = new HttpResponseMessage((HttpStatusCode)mock.StatusCode);
                if (mock.Content != null)
                {
                    Console.WriteLine($"[FAKE][REPOSITORY][GET] {cachedResponseKey} => {mock.Content}");
                    byte[] contentInBytes = Encoding.UTF8.GetBytes(mock.Content);
                    httpResponseMessage.Content = new StreamContent(new MemoryStream(contentInBytes));
                }
                else
                {
                    Console.WriteLine($"[FAKE][REPOSITORY][GET] {cachedResponseKey} => Null content");
                    // Null content still gets an empty body, so Content is set on this path too.
                    httpResponseMessage.Content = new StringContent(string.Empty);
                }

                return httpResponseMessage;
            }
            else
            {
                Console.WriteLine($"[FAKE][REPOSITORY][GET] Mock not found in dictionary for key {cachedResponseKey}");
            }

            return null;
        }

        /// <summary>
        /// Picks the candidate name containing key whose bracketed list matches the most request
        /// parameters. The first pass scans _mockedValues keys, and the second pass (searchInFiles)
        /// scans provider file names.
        /// </summary>
        private async Task<string?> GetFileForRequestAsync(
            string key,
            IDictionary<string, string> requestParameters,
            bool searchInFiles = false)
        {
            // Captures the text inside the first [...] pair, non-greedily; a name without brackets
            // yields an empty parameter list.
            Regex parametersPattern = new Regex("\\[(?<parameters>(.*?))\\]");
            IEnumerable<string>? GetFilesWithKey()
            {
                var enumerable = searchInFiles ? _fakeResponseFileProvider.GetFiles().Select(Path.GetFileNameWithoutExtension) : _mockedValues.Keys.ToList();
                return enumerable?.Where(name => name.Contains(key));
            }

            string? selectedFile = null;
            int maxAcceptedParameters = 0;
            // Candidates are visited in ascending count of '-' inside the brackets, and OrderBy is
            // stable. Only a strictly higher score replaces the selection, so on equal scores the
            // earlier name, the one with fewer parameters, wins.
            foreach (string name in GetFilesWithKey()?.OrderBy(name =>
                           parametersPattern.Match(name).Groups["parameters"].Value.Count(ch => ch == '-')))
            {
                string parameters = parametersPattern.Match(name).Groups["parameters"].Value;
                // A bracket-free name is taken only while nothing is selected yet; its score of 0
                // could never replace anything.
                if (selectedFile == null && string.IsNullOrWhiteSpace(parameters))
                {
                    selectedFile = name;
                }
                else
                {
                    // A file parameter containing '=' must equal key=value; one without '=' needs
                    // only the key. Example: for request {a=1,b=2}, "GET-x[a=1-b]" matches both
                    // "a=1" and "b" for a score of 2, which beats "GET-x[a=1]" with a score of 1.
                    int acceptedParameters = parameters.Split('-')
                        .Count(fileParameter =>
                            requestParameters.Any(requestParameter => fileParameter == $"{requestParameter.Key}{(fileParameter.Contains('=') ? $"={requestParameter.Value}" : string.Empty)}"));
                    if (acceptedParameters > maxAcceptedParameters)
                    {
                        maxAcceptedParameters = acceptedParameters;
                        selectedFile = name;
                    }
                }
            }

            if (selectedFile != null)
            {
                return selectedFile;
            }

            // A miss in memory retries once against the file names; a miss there returns null.
            return !searchInFiles ? await GetFileForRequestAsync(key, requestParameters, true).ConfigureAwait(false) : null;
        }

        private static readonly Lazy<FakeMockRepository> FakeInstance = new Lazy<FakeMockRepository>(() => new FakeMockRepository());
    }
}
