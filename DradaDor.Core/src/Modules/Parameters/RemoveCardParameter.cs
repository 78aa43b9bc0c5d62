/*
 * Immutable product, card and class references; this constructor takes class second and card
 * third, unlike CardParameter and CardParameterBase.
 */
namespace DradaDor.Core.Modules.Parameters
{
    public class RemoveCardParameter
    {
        public string ProductRef { get; }
        public string CardRef { get; }
        public string CardClass { get; }

        public RemoveCardParameter(string productRef, string cardClass, string cardRef)
        {
            ProductRef = productRef;
            CardRef = cardRef;
            CardClass = cardClass;
        }
    }
}
