/*
 * Cell kinds of the card settings list; only Status exists.
 */
namespace DradaDor.Core.Modules.CardSettings
{
    public enum CardSettingCellType
    {
        Status,
    }
}
