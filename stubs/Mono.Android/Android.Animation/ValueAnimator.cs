// Stand-in for Android's android.animation.ValueAnimator (Mono.Android): its constants (a repeat
// count of Infinite); animations end at once here.
using System;
using Android.Runtime;

namespace Android.Animation
{
    [Register("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
    public class ValueAnimator : Animator
    {
        public const int Infinite = -1;

        public ValueAnimator()
        {
        }

        protected ValueAnimator(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
