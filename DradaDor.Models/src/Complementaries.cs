/*
 * Holds complementary content as raw response data text.
 */
namespace DradaDor.Models
{
    public class Complementaries
    {
        public string ResponseData { get; set; }
    }
}
