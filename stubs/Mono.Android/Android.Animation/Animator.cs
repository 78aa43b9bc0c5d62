// Stand-in for Android's android.animation.Animator, its listener and TimeInterpolator (Mono.Android).
using System;
using Android.Runtime;

namespace Android.Animation
{
    [Register("android/animation/Animator", DoNotGenerateAcw = true)]
    public abstract class Animator : Java.Lang.Object
    {
        protected Animator()
        {
        }

        protected Animator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register("android/animation/Animator$AnimatorListener", "", "Android.Animation.Animator/IAnimatorListenerInvoker")]
        public interface IAnimatorListener : IJavaObject
        {
            void OnAnimationCancel(Animator animation);

            void OnAnimationEnd(Animator animation);

            void OnAnimationRepeat(Animator animation);

            void OnAnimationStart(Animator animation);
        }
    }

    [Register("android/animation/TimeInterpolator", "", "Android.Animation.ITimeInterpolatorInvoker")]
    public interface ITimeInterpolator : IJavaObject
    {
        float GetInterpolation(float input);
    }
}
