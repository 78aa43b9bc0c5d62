namespace DradaDor.Base.Services.IO
{
    /// <summary>
    /// Registered in the container as the file access service; it declares no members.
    /// </summary>
    public interface IFileService
    {
    }
}
