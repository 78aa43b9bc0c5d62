/*
 * The fee for renewing a card, given as a value and a currency.
 */
namespace DradaDor.Models
{
    public class CardRenewalFee
    {
        public double Value { get; set; }

        public string Currency { get; set; }
    }
}
