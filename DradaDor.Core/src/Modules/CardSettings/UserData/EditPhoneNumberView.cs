namespace DradaDor.Core.Modules.CardSettings.UserData
{
    /// <summary>
    /// Views of the phone number edit: the number itself, then the one-time code.
    /// </summary>
    public enum EditPhoneNumberView
    {
        PhoneNumber,
        Otp,

        // The name the Android edit-phone-number page reads for the number field.
        Number = PhoneNumber,
    }
}
