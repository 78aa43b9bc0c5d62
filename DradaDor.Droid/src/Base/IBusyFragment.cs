/*
 * Fragment contract for raising an event with a bool when its busy state changes.
 */
using System;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace DradaDor.Droid.Base
{
    public interface IBusyFragment
    {
        event EventHandler<bool> OnIsBusyChanged;
    }
}
