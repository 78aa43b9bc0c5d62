namespace DradaDor.Models
{
    /// <summary>
    /// A value to validate together with the value its validator's preconditions are checked
    /// against (e.g. a zip code and the country it belongs to).
    /// </summary>
    public class ParameterWithPreconditions
    {
        public object Parameter { get; set; }

        public object PreconditionsParameter { get; set; }
    }
}
