/*
 * Animator listener that forwards only the end of an animation to a callback and ignores cancel,
 * repeat and start. The parameterless and Java-handle constructors leave the callback null, so
 * with them the end event does nothing.
 */
using Android.Animation;
using System;

namespace DradaDor.Droid.Base
{
	public class LoaderAnimationListener : Java.Lang.Object, Animator.IAnimatorListener
	{
		readonly Action _onAnimationEnd;

		public LoaderAnimationListener()
		{
		}

		public LoaderAnimationListener(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
		{
		}

		public LoaderAnimationListener(Action onAnimationEnd)
		{
            _onAnimationEnd = onAnimationEnd;
		}

		public void OnAnimationCancel(Animator animation)
		{
		}

		public void OnAnimationEnd(Animator animation)
		{
            _onAnimationEnd?.Invoke();
		}

		public void OnAnimationRepeat(Animator animation)
		{
		}

		public void OnAnimationStart(Animator animation)
		{
		}
	}
}
