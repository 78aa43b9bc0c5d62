/*
 * Extends the card parameter with a display position fixed at construction and a settings flag
 * that callers may change later.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public class CardDetailParameter : CardParameter
    {
        public CardDetailParameter(string cardRef, string productRef, int position, string cardClass = null, string accountReference = null) : base(cardRef, productRef, cardClass, accountReference)
        {
            Position = position;
        }

        public int Position { get; }

        public bool SettingsAvailable { get; set; }
    }
}
