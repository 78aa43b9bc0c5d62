// Stand-in for Lottie's com.airbnb.lottie.LottieAnimationView: an image view playing a Lottie
// animation read from the app's assets. Nothing is drawn; the timing is kept: the animation lasts
// (op - ip) / fr seconds of its JSON, divided by Speed, runs RepeatCount more times (Infinite: -1,
// until RepeatCount is lowered), and its listeners get start, repeat and end on the main looper;
// as Lottie does, it pauses while its window is not on screen and resumes when it is shown again.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using Android.Animation;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Com.Airbnb.Lottie
{
    [Register("com/airbnb/lottie/LottieAnimationView", DoNotGenerateAcw = true)]
    public class LottieAnimationView : ImageView
    {
        readonly List<Animator.IAnimatorListener> listeners = new List<Animator.IAnimatorListener>();
        readonly Handler handler = new Handler(Looper.MainLooper);
        readonly LottieAnimator animator = new LottieAnimator();
        int run;
        int repeated;
        bool windowHidden;
        bool paused;

        public LottieAnimationView(Context context) : base(context)
        {
        }

        public LottieAnimationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public LottieAnimationView(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected LottieAnimationView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>The asset file of the animation set last.</summary>
        public string AnimationName { get; private set; }

        /// <summary>The length of one loop at speed 1, in milliseconds.</summary>
        public long Duration { get; private set; }

        public int RepeatCount { get; set; }

        public int RepeatMode { get; set; } = 1;

        public float Speed { get; set; } = 1f;

        public bool IsAnimating { get; private set; }

        public void SetAnimation(string assetName)
        {
            AnimationName = assetName;
            using (var stream = Context.Assets.Open(assetName))
            using (var json = JsonDocument.Parse(stream)) {
                var root = json.RootElement;
                var frameRate = root.GetProperty("fr").GetDouble();
                var frames = root.GetProperty("op").GetDouble() - root.GetProperty("ip").GetDouble();
                Duration = frameRate > 0 ? (long) Math.Round(frames / frameRate * 1000) : 0;
            }
        }

        public void AddAnimatorListener(Animator.IAnimatorListener listener) => listeners.Add(listener);

        public void RemoveAnimatorListener(Animator.IAnimatorListener listener) => listeners.Remove(listener);

        public void PlayAnimation()
        {
            if (IsAnimating)
                Dispatch(l => l.OnAnimationCancel(animator));
            var current = ++run;
            repeated = 0;
            paused = false;
            IsAnimating = true;
            Dispatch(l => l.OnAnimationStart(animator));
            ScheduleLoopEnd(current);
        }

        public void CancelAnimation()
        {
            if (!IsAnimating)
                return;
            run++;
            paused = false;
            IsAnimating = false;
            Dispatch(l => l.OnAnimationCancel(animator));
            Dispatch(l => l.OnAnimationEnd(animator));
        }

        void ScheduleLoopEnd(int current)
        {
            var loop = Speed == 0 ? long.MaxValue / 4 : (long) Math.Round(Duration / Math.Abs(Speed));
            handler.PostDelayed(() => {
                if (current != run || !IsAnimating)
                    return;
                if (windowHidden) {
                    paused = true;
                    return;
                }
                if (RepeatCount < 0 || repeated < RepeatCount) {
                    repeated++;
                    Dispatch(l => l.OnAnimationRepeat(animator));
                    ScheduleLoopEnd(current);
                    return;
                }
                IsAnimating = false;
                Dispatch(l => l.OnAnimationEnd(animator));
            }, loop);
        }

        protected override void OnWindowVisibilityChanged(ViewStates visibility)
        {
            base.OnWindowVisibilityChanged(visibility);
            windowHidden = visibility != ViewStates.Visible;
            if (!windowHidden && paused) {
                paused = false;
                ScheduleLoopEnd(run);
            }
        }

        void Dispatch(Action<Animator.IAnimatorListener> call)
        {
            foreach (var l in listeners.ToArray())
                call(l);
        }

        sealed class LottieAnimator : Animator
        {
        }
    }
}
