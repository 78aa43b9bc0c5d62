/*
 * Immutable wrapper around the mode in which a password is set, fixed at construction.
 */
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.Parameters
{
    public class SetPasswordParameter
    {
        public SetPasswordParameter(SetPasswordMode setPasswordMode)
        {
            SetPasswordMode = setPasswordMode;
        }

        public SetPasswordMode SetPasswordMode { get; }
    }
}
