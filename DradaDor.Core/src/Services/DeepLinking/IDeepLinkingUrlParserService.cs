/*
 * Parses deep-link URLs. Each synchronous getter takes the whole URL and pulls out one part: the
 * page type, a username, or one of three codes. The feature-support check is the only asynchronous
 * method.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.DeepLinking
{
    public interface IDeepLinkingUrlParserService
    {
        DeepLinkingActionType GetPageType(string url);
        string GetUsername(string url);
        string GetValidationCode(string url);
        string GetVerificationCode(string url);
        string GetActivationCode(string url);
        bool IsUrlOfDeepLinkType(string url);
        Task<bool> IsFeatureSupportedAsync(string url, CancellationToken cancellationToken);
    }
}
