/*
 * The status of adding a card, with a hint and the channel used.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Models
{
    public class Association
    {
        public AddCardStatusType Status { get; set; }

        public string Hint { get; set; }

        public AddCardChannelType Channel { get; set; }
    }
}
