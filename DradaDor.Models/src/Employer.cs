/*
 * An employer with an integer reference and a name.
 */
namespace DradaDor.Models
{
    public class Employer
    {
        public int Reference { get; set; }

        public string Name { get; set; }
    }
}
