/*
 * Flags telling whether the request-for-funds, statements and SMS-payment fields are displayed for
 * a balance.
 */
namespace DradaDor.Models
{
    public class BalanceSettings
    {
        public bool IsRequestForFundsFieldDisplayed { get; set; }

        public bool IsRequestStatementsFieldDisplayed { get; set; }

        public bool IsRequestSmsPaymentFieldDisplayed { get; set; }
    }
}
