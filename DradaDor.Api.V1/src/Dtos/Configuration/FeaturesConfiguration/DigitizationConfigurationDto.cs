/*
 * Pairs a payment flow with a contactless provider, both enums from the models layer.
 */
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Api.V1.Dtos.Configuration.FeaturesConfiguration
{
    public class DigitizationConfigurationDto
    {
        public PaymentFlow Flow { get; set; }

        public ContactLessPayment Provider { get; set; }
    }
}
