/*
 * Records whether a screen has been shown, storing a true flag in Xamarin.Essentials preferences
 * under a name that DisplayScreenHelper builds from the given keys. A never-set or removed entry
 * reads as not shown.
 */
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Essentials;
using System.Collections.Generic;
using Xamarin.Essentials;

namespace DradaDor.Base.Essentials
{
    public class ScreenTracking : IScreenTracking
    {
        public virtual bool HasDisplayedScreen(IEnumerable<string> keys)
        {
            return Xamarin.Essentials.Preferences.Get(keys.DisplayScreenHelper(), false);
        }

        public virtual void RemoveDisplayScreen(IEnumerable<string> keys)
        {
            Xamarin.Essentials.Preferences.Remove(keys.DisplayScreenHelper());
        }

        public virtual void OnSetDisplayScreen(IEnumerable<string> keys)
        {
            Xamarin.Essentials.Preferences.Set(keys.DisplayScreenHelper(), true);
        }
    }
}
