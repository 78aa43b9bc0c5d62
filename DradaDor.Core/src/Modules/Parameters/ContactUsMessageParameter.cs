/*
 * Immutable pair of a message body and a hint text for a contact message, both set only in the
 * constructor.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public class ContactUsMessageParameter
    {
        public string MessageBody { get; }
        public string MessageHint { get; }

        public ContactUsMessageParameter(string messageBody, string messageHint)
        {
            MessageBody = messageBody;
            MessageHint = messageHint;
        }
    }
}
