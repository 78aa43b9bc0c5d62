namespace DradaDor.Models
{
    /// <summary>
    /// An address suggestion from the places search.
    /// </summary>
    public class Prediction
    {
        public string Description { get; set; }

        public string PlaceId { get; set; }
    }
}
