using System.Collections.Generic;
using DradaDor.Models.Enums.OptIn;

namespace DradaDor.Models
{
    /// <summary>
    /// A marketing consent and the channels it is given through.
    /// </summary>
    public class OptIn
    {
        public OptInCategoryReference CategoryReference { get; set; }

        public List<OptInChannel> Channels { get; set; }
    }
}
