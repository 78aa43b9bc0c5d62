/*
 * The message and reason shown when blocking, and whether the reason is prefilled.
 */
namespace DradaDor.Core.Modules.CardSettings.BlockPermanently
{
    public interface IBlockReasonStrategy
    {
        string MainMessage { get; }

        string Reason { get; }

        bool IsBlockReasonPrefilled { get; }
    }
}
