using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Authorization;

namespace DradaDor.Models
{
    /// <summary>
    /// A validator that can also supply its own error text, so callers can show a message without
    /// mapping rule types to strings.
    /// </summary>
    public interface ILocalizedValidator: IValidator
    {
        /// <summary>
        /// Returns the message to show when CheckRule fails for this validator.
        /// </summary>
        string ValidatorErrorMessage();
    }

    public interface IValidator
    {
        /// <summary>
        /// Takes an untyped parameter, so each implementation has to check and cast the input
        /// itself. Null or a value of the wrong type reaches it unchanged.
        /// </summary>
        bool CheckRule(object parameter);
    }

    /// <summary>
    /// Unknown is 0, so an unset or default field behavior reads as Unknown rather than as any edit
    /// mode.
    /// </summary>
    public enum UserProfileEditionFieldBehavior
    {
        /// <summary>
        /// Unknown behavior.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// In Edition Mode, the field is displayable, but not editable.
        /// </summary>
        Displayable = 1,

        /// <summary>
        /// In Edition Mode, the field is editable and all change has an immediate effect on the Backend.
        /// </summary>
        Editable = 2,

        /// <summary>
        /// In Edition Mode, the field is editable, but the value must be validated before making any impact on the Backend data.
        /// </summary>
        Mandatory = 3,

        /// <summary>
        /// The Infos submitted in the edition mode are considered as valid infos to check,
        /// but they are not saved in the Backend and we need to ask the user for an OTP code validation to save into the Backend the new infos.
        /// in other words, we make the verification before saving into the Backend.
        /// The following fields are concerned: <see cref="Configuration.PersonalDataType.Email"/> and <see cref="Configuration.PersonalDataType.PhoneNumber"/>.
        /// </summary>
        NeedsVerification = 4,
    }
}
