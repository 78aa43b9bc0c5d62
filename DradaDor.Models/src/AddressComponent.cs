/*
 * One part of an address, with its long name, short name and the type tags that classify it.
 */
using System.Collections.Generic;

namespace DradaDor.Models
{
    public class AddressComponent
    {
        public string LongName { get; set; }

        public string ShortName { get; set; }

        public IList<string> Types { get; set; }
    }
}
