// Stand-in for Android's android.view.ViewPropertyAnimator (Mono.Android): an animation of a view's
// properties; it ends at once (on the main looper) with the target values set.
using System;
using System.Collections.Generic;
using Android.Animation;
using Android.OS;
using Android.Runtime;

namespace Android.Views
{
    [Register("android/view/ViewPropertyAnimator", DoNotGenerateAcw = true)]
    public sealed class ViewPropertyAnimator : Java.Lang.Object
    {
        readonly View view;
        readonly List<Action> steps = new List<Action>();
        Action startAction;
        Action endAction;
        Animator.IAnimatorListener listener;

        internal ViewPropertyAnimator(View view)
        {
            this.view = view;
        }

        ViewPropertyAnimator Step(Action step)
        {
            steps.Add(step);
            return this;
        }

        public ViewPropertyAnimator Alpha(float value) => Step(() => view.Alpha = value);
        public ViewPropertyAnimator TranslationX(float value) => Step(() => view.TranslationX = value);
        public ViewPropertyAnimator TranslationY(float value) => Step(() => view.TranslationY = value);
        public ViewPropertyAnimator TranslationYBy(float value) => Step(() => view.TranslationY += value);
        public ViewPropertyAnimator X(float value) => Step(() => view.SetX(value));
        public ViewPropertyAnimator Y(float value) => Step(() => view.SetY(value));
        public ViewPropertyAnimator ScaleX(float value) => Step(() => view.ScaleX = value);
        public ViewPropertyAnimator ScaleY(float value) => Step(() => view.ScaleY = value);
        public ViewPropertyAnimator Rotation(float value) => Step(() => view.Rotation = value);
        public ViewPropertyAnimator RotationBy(float value) => Step(() => view.Rotation += value);
        public ViewPropertyAnimator SetDuration(long duration) => this;
        public ViewPropertyAnimator SetStartDelay(long delay) => this;
        public ViewPropertyAnimator SetInterpolator(ITimeInterpolator interpolator) => this;

        public ViewPropertyAnimator SetListener(Animator.IAnimatorListener value)
        {
            listener = value;
            return this;
        }

        public ViewPropertyAnimator WithEndAction(Action action)
        {
            endAction = action;
            return this;
        }

        public ViewPropertyAnimator WithEndAction(Java.Lang.IRunnable runnable) => WithEndAction(runnable.Run);

        public ViewPropertyAnimator WithStartAction(Java.Lang.IRunnable runnable)
        {
            startAction = runnable.Run;
            return this;
        }

        public void Start() => Looper.MainLooper.Post(Run, 0, view);

        void Run()
        {
            startAction?.Invoke();
            listener?.OnAnimationStart(null);
            foreach (var s in steps)
                s();
            listener?.OnAnimationEnd(null);
            endAction?.Invoke();
        }

        public void Cancel() => Looper.MainLooper.Remove((token, action) => token == view);
    }
}
