/*
 * Supplies the two fixed localized texts for a transaction list that has no transactions; both are
 * read from Strings on every access.
 */
using DradaDor.Base.ViewModels;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.CardDetail
{
    public class EmptyTransactionCellViewModel : CellViewModelBase
    {
        public string NoTransactionTitle => Strings.CardInformations_TransactionsList_NoTransactionsTitle_EveryTimeYouUseYourCard;

        public string NoTransactionSubTitle => Strings.CardInformations_TransactionsList_NoTransactionsTitle_YourTransactionsWillBeListedHere;
    }
}
