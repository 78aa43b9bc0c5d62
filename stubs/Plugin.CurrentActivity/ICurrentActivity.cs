// Stand-in for Plugin.CurrentActivity's ICurrentActivity.
using Android.App;
using Android.Content;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; }

        Context AppContext { get; }

        void Init(Application application);
    }
}
