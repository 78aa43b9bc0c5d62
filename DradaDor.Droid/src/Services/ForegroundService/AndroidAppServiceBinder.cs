/*
 * Binder that AndroidAppService returns from OnBind; a bound client can cast it and call
 * GetService to reach the running service instance directly.
 */
using Android.OS;
using DradaDor.Models.Attributes;

namespace DradaDor.Droid.Services.ForegroundService
{
    [Preserve(AllMembers = true)]
    public class AndroidAppServiceBinder : Binder
    {
        private readonly AndroidAppService _service;

        public AndroidAppServiceBinder(AndroidAppService service)
        {
            _service = service;
        }

        public AndroidAppService GetService()
        {
            return _service;
        }
    }
}
