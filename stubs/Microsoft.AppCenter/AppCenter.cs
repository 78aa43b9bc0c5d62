// Stand-in for Microsoft.AppCenter.AppCenter: the analytics service's user id, attached to every
// event logged afterwards.
namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        internal static string UserId { get; private set; }

        public static void SetUserId(string userId)
        {
            UserId = userId;
        }
    }
}
