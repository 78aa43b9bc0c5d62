// Stand-in for Android's android.widget.Toast (Mono.Android): a short message, kept as visible
// state: Toast.Shown lists the toasts shown, in order, for the host to print.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/Toast", DoNotGenerateAcw = true)]
    public class Toast : Java.Lang.Object
    {
        static readonly List<Toast> shown = new List<Toast>();

        public Toast(Context context)
        {
            Context = context;
        }

        /// <summary>Host: the toasts shown so far (and not taken by TakeShown), oldest first.</summary>
        public static IReadOnlyList<Toast> Shown {
            get {
                lock (shown)
                    return shown.ToArray();
            }
        }

        /// <summary>Host: the toasts shown since the last call.</summary>
        public static IReadOnlyList<Toast> TakeShown()
        {
            lock (shown) {
                var list = shown.ToArray();
                shown.Clear();
                return list;
            }
        }

        public Context Context { get; }

        public string Text { get; private set; }

        public ToastLength Duration { get; set; }

        public View View { get; set; }

        public static Toast MakeText(Context context, string text, [GeneratedEnum] ToastLength duration)
            => new Toast(context) { Text = text, Duration = duration };

        public static Toast MakeText(Context context, Java.Lang.ICharSequence text, [GeneratedEnum] ToastLength duration)
            => MakeText(context, text?.ToString(), duration);

        public static Toast MakeText(Context context, int resId, [GeneratedEnum] ToastLength duration)
            => MakeText(context, context.Resources.GetString(resId), duration);

        public void SetText(string s) => Text = s;

        public void SetText(int resId) => Text = Context.Resources.GetString(resId);

        public void SetGravity([GeneratedEnum] GravityFlags gravity, int xOffset, int yOffset)
        {
        }

        public virtual void Show()
        {
            lock (shown)
                shown.Add(this);
        }

        public virtual void Cancel()
        {
            lock (shown)
                shown.Remove(this);
        }

        public override string ToString() => Text ?? "";
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }
}
