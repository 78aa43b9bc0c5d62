namespace DradaDor.Core.Services.Devices
{
    /// <summary>
    /// Service over the devices API.
    /// </summary>
    public interface IDevicesService
    {
    }
}
