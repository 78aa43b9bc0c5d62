// Stand-in for Android's android.view.ViewTreeObserver (Mono.Android): layout listeners, called
// once the tree is laid out (here: on the next turn of the main looper).
using System;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewTreeObserver", DoNotGenerateAcw = true)]
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        EventHandler globalLayout;

        public bool IsAlive => true;

        public event EventHandler GlobalLayout {
            add {
                globalLayout += value;
                Looper.MainLooper.Post(() => globalLayout?.Invoke(this, EventArgs.Empty), 0, this);
            }
            remove => globalLayout -= value;
        }

        public event EventHandler<PreDrawEventArgs> PreDraw;

        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
            => Looper.MainLooper.Post(listener.OnGlobalLayout, 0, this);

        public void RemoveOnGlobalLayoutListener(IOnGlobalLayoutListener listener)
            => Looper.MainLooper.Remove((token, action) => token == this && action.Target == listener);

        public void RemoveGlobalOnLayoutListener(IOnGlobalLayoutListener listener) => RemoveOnGlobalLayoutListener(listener);

        [Register("android/view/ViewTreeObserver$OnGlobalLayoutListener", "", "Android.Views.ViewTreeObserver/IOnGlobalLayoutListenerInvoker")]
        public interface IOnGlobalLayoutListener : IJavaObject
        {
            void OnGlobalLayout();
        }

        public class PreDrawEventArgs : EventArgs
        {
            public bool Handled { get; set; } = true;
        }
    }
}
