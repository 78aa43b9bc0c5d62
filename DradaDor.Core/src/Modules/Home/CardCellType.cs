/*
 * Card cell kinds on the home: small, or the multiwallet small cell.
 */
namespace DradaDor.Core.Modules.Home
{
    public enum CardCellType
    {
        Small,

        MultiwalletSmall,
    }
}
