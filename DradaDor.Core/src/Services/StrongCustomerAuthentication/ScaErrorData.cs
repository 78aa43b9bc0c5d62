/*
 * Immutable bundle of an error's title, message and two button labels, each fixed by the
 * constructor and read-only afterwards.
 */
namespace DradaDor.Core.Services.StrongCustomerAuthentication
{
    public class ScaErrorData
    {
        public string Title { get; }
        public string Message { get; }
        public string PrimaryButtonText { get; }
        public string SecondaryButtonText { get; }

        public ScaErrorData(string title, string message, string primaryButtonText, string secondaryButtonText)
        {
            Title = title;
            Message = message;
            PrimaryButtonText = primaryButtonText;
            SecondaryButtonText = secondaryButtonText;
        }
    }
}
