/*
 * An extension method that maps each PinRevealOptions value to its API string. Any value not
 * listed maps to an empty string instead of throwing.
 */
using System;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Models;
using DradaDor.Models.Enums;

namespace DradaDor.Api.V1.Cards
{
    public static class PinRevealOptionsHelper
    {
        public static string GetPinRevealOptionApiString(this PinRevealOptions pinRevealOptions) =>
            pinRevealOptions switch
            {
                PinRevealOptions.Get => "GET_PIN",
                PinRevealOptions.Set => "SET_PIN",
                PinRevealOptions.Both => "ALL",
                PinRevealOptions.Activation => "ACTIVATE",
                _ => String.Empty
            };
    }
}
