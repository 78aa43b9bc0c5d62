using System;
using Android.App;
using Android.Runtime;
using BatchSDK.Android;
using DradaDor.Droid.Bootstrap;
using DradaDor.Droid.Helpers;
using Plugin.CurrentActivity;

namespace DradaDor.Droid
{
    /// <summary>
    /// The app's process start: the SDKs the activities rely on are set up and the container is
    /// filled before the first activity resolves its view model.
    /// </summary>
    [Application]
    public class MainApplication : Application
    {
        public MainApplication(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            CrossCurrentActivity.Current.Init(this);

            Batch.SetConfig(new Config(BatchHelper.GetApiKey()));
            RegisterActivityLifecycleCallbacks(new BatchActivityLifecycleHelper());

            new AndroidBootstrapper(DradaDor.Base.Bootstrap.Container.Current).Initialize();
        }
    }
}
