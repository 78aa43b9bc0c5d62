namespace DradaDor.Base.Services.Essentials
{
    public interface IConnectivityService
    {
        bool IsNetworkAccessAvailable();
    }
}
