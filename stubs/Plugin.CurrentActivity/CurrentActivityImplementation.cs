// Stand-in for Plugin.CurrentActivity's CurrentActivityImplementation, over ActivityThread.
using Android.App;
using Android.Content;

namespace Plugin.CurrentActivity
{
    public class CurrentActivityImplementation : ICurrentActivity
    {
        public Activity Activity => ActivityThread.CurrentActivity;

        public Context AppContext => Application.Context;

        /// <summary>The app hands in its Application at start; the activities are read from its process's stack.</summary>
        public void Init(Application application)
        {
        }
    }
}
