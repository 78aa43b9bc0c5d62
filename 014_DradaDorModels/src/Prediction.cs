
namespace DradaDor.Models
{
    /// <summary>
    /// One place suggested by the places search.
    /// </summary>
    public class Prediction
    {
        public string Description { get; set; }
        public string PlaceId { get; set; }
    }
}
