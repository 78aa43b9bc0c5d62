using DradaDor.Localization;
using DradaDor.Models;

namespace DradaDor.Core.Modules.Parameters
{
    /// <summary>
    /// Data for one large card cell, with the holder's first name and product reference.
    /// </summary>
    public class BigCardCellViewModelParameters
    {
        public Card Card { get; private set; }
        public string FirstName { get; private set; }
        public string ProductReference { get; private set; }

        /// <summary>
        /// Empty when there is no first name, rather than the message without a name.
        /// </summary>
        public string WelcomeMessage => string.IsNullOrEmpty(FirstName) ? string.Empty : string.Format(Strings.Home_Welcome_Back_Message, FirstName);

        public BigCardCellViewModelParameters(Card card, string firstName, string productReference)
        {
            Card = card;
            FirstName = firstName;
            ProductReference = productReference;
        }
    }
}
