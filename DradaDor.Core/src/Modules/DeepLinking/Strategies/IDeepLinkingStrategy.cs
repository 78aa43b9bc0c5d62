/*
 * Handles one kind of deep link: it reads a code and a username from the url, runs the link's API
 * call to get a DeepLinkingResponseMessageType, and uses that response to choose the page texts
 * and the next page; requesting a new code is a separate call.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.DeepLinking.Strategies
{
    public interface IDeepLinkingStrategy
    {
        string PageTitle { get; }

        Task CloseAsync(string navigationKey, string eventPage);

        Task NavigateToNextPageAsync(string navigationKey, string url, DeepLinkingResponseMessageType response, CancellationToken cancellationToken);

        Task<DeepLinkingResponseMessageType> ExecuteApiCallAsync(string url, CancellationToken cancellationToken);

        string GetCode(string url);

        string GetUsername(string url);

        string GetMainMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType);

        Task<string> GetDescriptionMessageAsync(string navigationKey, DeepLinkingResponseMessageType deepLinkingResponseMessageType);

        string GetButtonMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType);

        Task ExecuteRequestNewCodeAsync(CancellationToken cancellationToken);
    }
}
