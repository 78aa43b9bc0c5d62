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
    }
}
