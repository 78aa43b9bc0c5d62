/*
 * Special PIN pad cells, empty, zero and deletion, fixed at 10, 11 and 12.
 */
namespace DradaDor.Core.Modules.SCA
{
    public enum PinSetCellType
    {
        Empty = 10,
        Zero = 11,
        Deletion = 12,
    }
}
