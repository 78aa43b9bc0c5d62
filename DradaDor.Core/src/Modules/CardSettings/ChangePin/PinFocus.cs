/*
 * Tells the view whether to move input focus and which PIN field should receive it.
 */
namespace DradaDor.Core.Modules.CardSettings.ChangePin
{
    public class PinFocus
    {
        public bool ShouldChangeFocus;
        public PinType PinType;

        public PinFocus(bool shouldChangeFocus, PinType pinType)
        {
            ShouldChangeFocus = shouldChangeFocus;
            PinType = pinType;
        }
    }
}
