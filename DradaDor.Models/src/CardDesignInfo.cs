/*
 * A card's design details, here only its color as text.
 */
namespace DradaDor.Models
{
    public class CardDesignInfo
    {
        public string Color { get; set; }
    }
}
