/*
 * An opening-hours entry that holds only the day, as text.
 */
namespace DradaDor.Models
{
    public class OpeningHour
    {
        public string Day { get; set; }
    }
}
