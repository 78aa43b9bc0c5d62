using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models.Enums.CardActivation;

namespace DradaDor.Core.Modules.ActivateCard
{
    /// <summary>
    /// Picks the card activation behaviour that fits the given activation type.
    /// </summary>
    public interface IActivateCardFactory
    {
        Task<IActivateCardStrategy> GetAsync(ActivationType Type, CancellationToken cancellationToken);
    }
}
