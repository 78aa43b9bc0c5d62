/*
 * Implements IFileService with only a parameterless constructor.
 */
using Newtonsoft.Json;

namespace DradaDor.Base.Services.IO
{
    public class FileService : IFileService
    {
        public FileService()
        {
        }
    }
}
