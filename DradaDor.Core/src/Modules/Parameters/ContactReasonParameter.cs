/*
 * Wraps a contact reason, either given ready-made or built by the second constructor from a
 * reference, label and hint.
 */
using DradaDor.Models;

namespace DradaDor.Core.Modules.Parameters
{
    public class ContactReasonParameter
    {
        public ContactReason ContactReason { get; }

        public ContactReasonParameter(ContactReason contactReason)
        {
            ContactReason = contactReason;
        }

        public ContactReasonParameter(string reference, string label, string hint)
        {
            ContactReason = new ContactReason { Reference = reference, Label = label, Hint = hint };
        }
    }
}
