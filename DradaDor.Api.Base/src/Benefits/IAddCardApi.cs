using System.Threading;
using System.Threading.Tasks;

using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.Base.Benefits
{
    /// <summary>
    /// Card association flow: send the request, then request a verification code, then verify it
    /// with the same class and reference.
    /// </summary>
    public interface IAddCardApi
    {
        /// <summary>
        ///     Sends a Request to Benefits for adding a card for a specific user.
        /// </summary>
        /// <param name="cardToAdd"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>AddCardData</returns>
        Task<AddCardData> SendRequestAsync(CardToAdd cardToAdd, CancellationToken cancellationToken);

        /// <summary>
        ///     Send activation code to user address.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardRef"></param>
        /// <param name="channelType"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>RequestAssociationVerificationData</returns>
        Task<RequestAssociationVerificationData> RequestAssociationVerificationAsync(string cardClass, string cardRef, AddCardChannelType channelType, CancellationToken cancellationToken);

        /// <summary>
        ///     Verify activation code and activate card.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardRef"></param>
        /// <param name="verificationCode"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task VerifyAssociationAsync(string cardClass, string cardRef, string verificationCode, CancellationToken cancellationToken);
    }
}
