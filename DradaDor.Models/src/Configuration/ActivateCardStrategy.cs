using System.Collections.Generic;

namespace DradaDor.Models.Configuration
{
    /// <summary>
    ///  Activation card strategy
    /// </summary>
    public class ActivateCardStrategy
    {
        /// <summary>
        /// Gets or sets a value indicating whether balance is to be displayed or not
        /// </summary>
        public bool DisplayBalanceAmount { get; set; }

        /// <summary>
        /// Gets or sets the activation flow, containing a list of flows and its settings
        /// </summary>
        public List<ActivationFlow> ActivationFlows { get; set; }
    }
}
