using DradaDor.Models.Enums;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Represents an entity value to a specific culture
    /// </summary>
    public class EntityConfiguration
    {
        /// <summary>
        /// Gets or sets the entity culture
        /// </summary>
        public EntityCultureType Culture { get; set; }

        /// <summary>
        /// Gets or sets the entity value
        /// </summary>
        public string Value { get; set; }
    }
}
