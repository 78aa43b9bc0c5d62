/*
 * Builds, asynchronously and cancellably, the activation address for the card described by a
 * CardSettingsParameter.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Modules.CardSettings;

namespace DradaDor.Core.Modules.ActivateCard
{
    public interface IActivationUrl
    {
        Task<string> GetActivationUrlAsync(CardSettingsParameter cardSettingsParameter, CancellationToken cancellationToken);
    }
}
