namespace DradaDor.Core.Modules.Home
{
    /// <summary>
    /// Kinds of rows on the home page; Unknown is the default value.
    /// </summary>
    public enum HomeCellType
    {
        Unknown,

        MultipleCards,

        BigCard,

        BannerSection,

        BannerItem,

        LayoutError,

        ActivateCard,

        Wallet,

        Transaction,

        /// <summary>
        /// Transactions, top-ups and the like each have their own empty and error rows next to the
        /// filled row.
        /// </summary>
        EmptyTransaction,

        ErrorTransaction,

        Footer,

        Chatbot,

        TopUp,

        EmptyTopUp,

        ErrorTopUp,

        PendingTransaction,

        Communication,

        NoCardContent,

        SmsPayment,

        MultipleMultiwalletCards,
    }
}
