/*
 * Declares one synchronous call that clears the image cache's memory.
 */
namespace DradaDor.Core.ViewServices
{
    public interface IImageCacheService
    {
        void ClearMemory();
    }
}
