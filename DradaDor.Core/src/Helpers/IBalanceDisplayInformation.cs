/*
 * A card's balance as text: amount, currency and how to display it.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Helpers
{
    public interface IBalanceDisplayInformation
    {
        string CardRemainingAmount { get; }

        string CardCurrency { get; }

        AmountDisplayKind CardBalanceAmountDisplayKind { get; }
    }
}
