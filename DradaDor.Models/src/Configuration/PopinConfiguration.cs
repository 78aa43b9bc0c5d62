using DradaDor.Models.Enums;
using System;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies a popin item configuration
    /// </summary>
    public class PopinConfiguration : IComparable<PopinConfiguration>
    {
        /// <summary>
        /// Gets or sets the priority compared by the others popins
        /// </summary>
        public int Priority { get; set; }

        /// <summary>
        /// Gets or sets the kind of popin, popin with an embedded browser or a native popin
        /// </summary>
        public PopinType Type { get; set; }

        /// <summary>
        /// Gets or sets a group identifier for the widget configuration
        /// </summary>
        public PopinGroup Group { get; set; }

        /// <summary>
        /// Gets or sets a maximum number of application opening before display the widget (only for the logon popups).
        /// </summary>
        public int MaximumOpenings { get; set; }

        /// <summary>
        /// Gets or sets a minimum number of application opening before display the widget (only for the logon widgets).
        /// </summary>
        public int MinimumOpenings { get; set; }

        /// <summary>
        /// Gets or sets a minimum number of days after the creation of the account to display the widget (only for the logon widgets).
        /// </summary>
        public int MinimumDays { get; set; }

        /// <summary>
        /// Gets or sets a amount of days for not displaying the popup again after it's closed.
        /// </summary>
        public int SnoozePeriod { get; set; }

        /// <summary>
        /// Gets or sets the condition for the popin to show up.
        /// </summary>
        public PopinConditionType? ConditionType { get; set; }

        /// <inheritdoc/>
        public int CompareTo(PopinConfiguration other) => Priority.CompareTo(other.Priority);
    }
}
