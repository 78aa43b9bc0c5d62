/*
 * Tags a field with a single culture name, which the constructor stores unchanged and Name exposes
 * for reading.
 */
namespace DradaDor.Base.Services.Currency
{
    /// <summary>
    /// At most one per field.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field, Inherited = false, AllowMultiple = false)]
    internal sealed class IsoCultureAttribute : System.Attribute
    {
        private bool overwritten;
        public IsoCultureAttribute(string cultureName)
        {
            Name = cultureName;
        }

        public string Name { get; }

        public bool Overwritten { set => overwritten = value; }
    }
}
