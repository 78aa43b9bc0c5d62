
namespace DradaDor.Models
{
    /// <summary>
    /// The outlet where a transaction took place.
    /// </summary>
    public class TransactionOutlet
    {
        public string Name { get; set; }
    }
}
