using System.Collections.Generic;
using System.Text.Json;

namespace DradaDor.Models
{
    /// <summary>
    /// The opt-in step of the account creation, kept in the wizard as JSON.
    /// </summary>
    public class OptInCreateAccountWizard
    {
        public List<OptIn> OptIns { get; set; }

        public OptInCreateAccountWizard(List<OptIn> optIns)
        {
            OptIns = optIns;
        }

        /// <summary>
        /// Reads the consents back from the JSON the wizard kept; blank or unreadable JSON gives
        /// no consents.
        /// </summary>
        public OptInCreateAccountWizard(string json)
        {
            if (string.IsNullOrWhiteSpace(json))
                return;

            try
            {
                OptIns = JsonSerializer.Deserialize<List<OptIn>>(json);
            }
            catch (JsonException)
            {
                OptIns = null;
            }
        }

        public override string ToString()
        {
            return OptIns == null ? null : JsonSerializer.Serialize(OptIns);
        }
    }
}
