namespace DradaDor.Base.Services.IO
{
    public interface IFileService
    {
    }
}
