namespace DradaDor.Models
{
    public class TransactionOutlet
    {
        public string Name { get; set; }
    }
}
