/*
 * Declares a block-and-replace flow keyed by card reference. It stores card information and a
 * form-factor switch flag, and asks about virtual cards and the plastic flow. It also blocks a
 * card permanently with a reason, reads the form factor, and has a parameterless Clear.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Services.BlockAndReplace
{
    public interface IBlockAndReplaceService
    {
        Task AddCardInformationAsync(string cardRef, CancellationToken cancellationToken);

        Task AddCardFormFactorSwitchedInformationAsync(string cardRef, bool isCardForFactorSwitched, CancellationToken cancellationToken);

        Task<bool> IsVirtualCardAsync(string cardRef, CancellationToken cancellationToken);

        Task<bool> IsPlasticFlowAvailableAsync(string cardRef, CancellationToken cancellationToken);

        Task BlockCardPermanentlyAsync(string cardClass, string cardReference, BlockingReasonType blockingReasonType, CancellationToken cancellationToken);
        Task<CardFormFactor> GetFormFactorAsync(string cardReference, CancellationToken cancellationToken);
        void Clear();
    }
}
