using System.Diagnostics.CodeAnalysis;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    /// Specifies the global configuration
    /// </summary>
    [SuppressMessage(
        "Minor Code Smell",
        "S109:Magic numbers should not be used",
        Justification = "While the min number of countries to show the indexes property is a magic number it improves the readability of the code")]
    public class GlobalConfiguration
    {
        /// <summary>
        /// Gets or sets the sqlite database name
        /// </summary>
        public string SqliteDatabase { get; set; }

        /// <summary>
        /// Gets or sets the application store links
        /// </summary>
        public string[] StoreLinks { get; set; }

        /// <summary>
        /// Gets or sets the minimum number of countries to show the indexes property
        /// </summary>
        public int? MinCountriesNumberToShowIndexes { get; set; }

        /// <summary>
        /// Gets or sets the list of enabled countries
        /// </summary>
        public EnabledCountryConfiguration[] Countries { get; set; }

        /// <summary>
        /// Gets or sets a list of remote configurations
        /// </summary>
        public RemoteConfiguration[] RemoteConfigurations { get; set; }
    }
}
