// Stand-in for Xamarin.Android's ResourceIdManager: resource ids here are final at build time.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
