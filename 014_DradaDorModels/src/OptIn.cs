using System.Collections.Generic;
using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Models
{
    /// <summary>
    /// The user's consent for one marketing category, per channel.
    /// </summary>
    public class OptIn
    {
        public OptInCategoryReference CategoryReference { get; set; }
        public List<OptInChannel> Channels { get; set; }
    }
}
