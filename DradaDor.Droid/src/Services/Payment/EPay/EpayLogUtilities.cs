/*
 * Extension method mapping a card reference to a log string, returning a constant value.
 */
namespace DradaDor.Droid.Services.Payment.EPay
{
    public static class EpayLogUtilities
    {
        public static string ToCardRefLog(this string cardRef)
        {
            return "";
        }
    }
}
