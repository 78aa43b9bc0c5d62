/*
 * Picks, asynchronously, the materialization strategy for a given type; IsFlowValidAsync answers
 * separately whether that type's flow is valid.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Modules.CardSettings.Materialization.Strategies;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.CardSettings.Materialization.Factory
{
    public interface IMaterializationFactory
    {
        Task<IMaterializationStrategy> GetAsync(MaterializationStrategyType Type, CancellationToken cancellationToken);

        Task<bool> IsFlowValidAsync(MaterializationStrategyType type, CancellationToken cancellationToken);
    }
}
