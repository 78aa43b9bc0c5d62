using DradaDor.Models.Enums.Payment;

namespace DradaDor.Models
{
    public class PaymentPassInformation
    {
        public PaymentPassActivationState PaymentPassActivationState { get; set; }

        public DigitizationDetail DigitizationDetail { get; set; }
    }
}
