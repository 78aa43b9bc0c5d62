namespace DradaDor.Core.Modules.CardSettings.ChangePin
{
    /// <summary>
    /// Which PIN field is being typed; None marks no field.
    /// </summary>
    public enum PinType
    {
        CurrentPin,
        NewPin,
        ConfirmPin,
        None,

        // The names the Android change-PIN page switches on.
        Current = CurrentPin,
        New = NewPin,
        Confirm = ConfirmPin,
    }
}
