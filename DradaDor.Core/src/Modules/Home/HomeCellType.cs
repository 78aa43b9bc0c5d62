/*
 * Row kinds of the home list. The second group are aliases with equal values, so BigCard and
 * SingleCardContent are one value and a switch cannot list both; Unknown, BannerItem,
 * ActivateCard, Footer, Chatbot and NoCardContent have no alias. Unknown comes first, so an unset
 * field of this type reads as Unknown.
 */
namespace DradaDor.Core.Modules.Home
{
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

        // The names the home adapters switch on (the row view models set the names above).
        MultipleCardContent = MultipleCards,

        MultiWalletMultipleCardContent = MultipleMultiwalletCards,

        SingleCardContent = BigCard,

        Banner = BannerSection,

        Error = LayoutError,

        WalletButtons = Wallet,

        TransactionInformation = Transaction,

        TransactionsEmpty = EmptyTransaction,

        TransactionsError = ErrorTransaction,

        HomeTopupCellType = TopUp,

        HomeTopupEmptyCellType = EmptyTopUp,

        HomeTopupErrorCellType = ErrorTopUp,

        HomePendingRequests = PendingTransaction,

        CommunicationBanner = Communication,

        RemoteSmsPayment = SmsPayment,
    }
}
