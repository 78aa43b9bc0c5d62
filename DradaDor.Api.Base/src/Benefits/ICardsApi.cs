using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.Base.Benefits
{
    /// <summary>
    /// Card operations. Most calls identify a card by class plus reference; the outlet lookup takes
    /// only the reference.
    /// </summary>
    public interface ICardsApi
    {
        /// <summary>
        ///     Gets the user's cards. (GetCardList in old API).
        /// </summary>
        /// <param name="cancellationToken"></param>
        /// <returns>Cards of the user</returns>
        Task<IReadOnlyList<Card>> GetCardsAsync(CancellationToken cancellationToken);

        /// <summary>
        ///     Get Card and associate Product by class and ref. This endpoints requires encryptation for sensible data.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<Card> GetCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        /// <summary>
        ///     Returns the outlets from cards.
        ///     Json is: GetOutlets.
        /// </summary>
        /// <param name="cardReference"></param>
        /// <param name="parameters"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>AffiliatesGroup</returns>
        Task<AffiliatesGroup> GetOutletFromCardAsync(string cardReference, AffiliatesApiParameters parameters, CancellationToken cancellationToken);

        /// <summary>
        ///     Existing cards digitalization. Json is: DigitalizeCard.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="cardDigitization"></param>
        /// <param name="cancellationToken"></param>
        /// <returns>DigitizationData</returns>
        Task<DigitizationData> DigitizeCardAsync(string cardClass, string cardReference, CardDigitization cardDigitization,  CancellationToken cancellationToken);

        /// <summary>
        ///     Blocked cards can't be used until they aren't unblocked.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="blockRequest"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task BlockCardAsync(string cardClass, string cardReference, BlockRequest blockRequest, CancellationToken cancellationToken);

        /// <summary>
        ///     Blocked cards can't be used until they aren't unblocked.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task UnblockCardAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        /// <summary>
        ///     Returns the url for opening the card pin reveal form in browser.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="pinRevealOptions"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task<string> GetPinRevealUrlAsync(string cardClass, string cardReference, PinRevealOptions pinRevealOptions, CancellationToken cancellationToken);

        /// <summary>
        ///     Change access request for the PIN
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="currentPin"></param>
        /// <param name="newPin"></param>
        /// <param name="confirmNewPin"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task ChangePinAsync(string cardClass, string cardReference, string currentPin, string newPin, string confirmNewPin, CancellationToken cancellationToken);

        /// <summary>
        ///     Card replacement is for getting a new card from scratch (same card, but a new card is required from management team).
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task RequestReplacementAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        /// <summary>
        ///     Remove card from every application, as it was never used.
        /// </summary>
        /// <param name="cardClass"></param>
        /// <param name="cardReference"></param>
        /// <param name="cancellationToken"></param>
        /// <returns></returns>
        Task RemoveAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        /// <summary>
        /// These four return autoconnect URIs for flows handled outside the app, each for one card.
        /// </summary>
        Task<AutoconnectUriData> GetActivationUrlAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<AutoconnectUriData> GetRevealCardInfoUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<AutoconnectUriData> GetRequestMaterializationUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken);

        Task<AutoconnectUriData> GetReplaceCardUriAsync(string cardClass, string cardReference, CancellationToken cancellationToken);
    }
}
