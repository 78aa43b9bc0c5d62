/*
 * Whether the rate-and-feedback flow is rating or giving feedback.
 */
namespace DradaDor.Core.Modules.MorePage
{
    public enum RateAndFeedbackMode
    {
        Rate,

        Feedback,
    }
}
