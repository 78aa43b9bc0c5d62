/*
 * Holds an operator id, an identifier and a list of EMV data objects.
 */
using System.Collections.Generic;

namespace DradaDor.Models.Payment.MerchantEmvQrCode
{
    public class EmvDataTemplate
    {
        public int OperatorId { get; set; }
        
        public string Identifier { get; set; }

        private readonly List<EmvDataObject> items = new List<EmvDataObject>();

        /// <summary>
        /// The property has no setter, so callers add to this one list but cannot replace it.
        /// </summary>
        public List<EmvDataObject> Items => items;
    }
}
