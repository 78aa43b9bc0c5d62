namespace DradaDor.Core.Modules.Home
{
    /// <summary>
    /// Ways a large card can be shown: full or detailed.
    /// </summary>
    public enum BigCardType
    {
        Full,

        Detail,

        // Names the callers use.
        NoCardCell,

        /// <summary>
        /// The card of the one-card home (tracked as HomeOneProduct), with its settings and
        /// activation buttons.
        /// </summary>
        CardSelected,

        // Both homes that show a card (a card opened from the cards of the home, and the home of
        // one card) show it with its settings and activation buttons.
        SingleProductHome = CardSelected,

        MultiProductHome = CardSelected,
    }
}
