// Part of the stand-in for Android's Context: the system services GetSystemService hands out.
using System.Collections.Generic;
using Android.Views;

namespace Android.Content
{
    internal static class SystemServices
    {
        static readonly Dictionary<string, Java.Lang.Object> services = new Dictionary<string, Java.Lang.Object>();

        public static Java.Lang.Object Get(Context context, string name)
        {
            if (name == Context.LayoutInflaterService)
                return LayoutInflater.From(context);
            if (name == Context.WindowService)
                return Android.Views.WindowManager.Instance;
            lock (services) {
                if (!services.TryGetValue(name, out var service)) {
                    service = Create(name);
                    if (service != null)
                        services[name] = service;
                }
                return service;
            }
        }

        static Java.Lang.Object Create(string name)
        {
            switch (name) {
            case Context.InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
            case Context.NotificationService: return new Android.App.NotificationManager();
            case Context.KeyguardService: return new Android.App.KeyguardManager();
            case Context.LocationService: return new Android.Locations.LocationManager();
            default: return null;
            }
        }
    }
}
