/*
 * Gives the URL and the status filter for loading the operations of one card, whose reference is
 * fixed at construction.
 */
namespace DradaDor.Api.Base.Benefits
{
    public class CardTransactionLoadingStrategy : ITransactionLoadingStrategy
    {
        private readonly string _cardRef;

        public CardTransactionLoadingStrategy(string cardRef)
        {
            _cardRef = cardRef;
        }

        /// <summary>
        /// Plain concatenation with no escaping: baseUrl "B", user "u", class "c" and ref "r" give
        /// "B/users/u/cards/c-r/operations".
        /// </summary>
        public string GetUrl(string baseUrl, string userName, string cardClass) => baseUrl + "/users/" + userName + "/cards/" + cardClass + "-" + _cardRef + "/operations";

        public string Status => "allAffectingBalance";
    }
}
