/*
 * Holds three shared integer settings for wallet payments, fixed at type initialization.
 */
namespace DradaDor.Core.Modules.Payment
{
    public static class WalletConstants
    {
        public static readonly int MaxNumberOfDigitizationTokens = 4;
        public static readonly int DomesticCurrencyCode = 978;
        public static readonly int KeyValidityPeriod = 45;
    }
}
