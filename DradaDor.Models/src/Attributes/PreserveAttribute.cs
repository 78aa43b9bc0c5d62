using System;

namespace DradaDor.Models.Attributes
{
    /// <summary>
    /// Allows code to indicate to linker that can't be 100% sure can be removed by linker
    /// </summary>
    public sealed class PreserveAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PreserveAttribute"/> class.
        /// </summary>
        public PreserveAttribute()
        {
        }

        /// <summary>
        /// Indicates if all members have been preserved
        /// </summary>
        public bool AllMembers;
    }
}
