/*
 * Mutable holder for the chosen payment authentication method, with nullable annotations disabled
 * for this file.
 */
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Payment;

#nullable disable

namespace DradaDor.Core.Modules.Parameters
{
    public class PaymentAuthParameter
    {
        public PaymentAuthMethod PaymentAuthMethod { get; set; }
    }
}
