/*
 * Makes a Looper awaitable: awaiting one continues on that looper's thread, inline when the caller
 * is already on it and otherwise posted through a Handler.
 */
using Android.Content;
using Android.OS;
using Android.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace DradaDor.Droid.Base
{
	public struct LooperAwaiter : INotifyCompletion
	{
		private readonly Looper _looper;

		public LooperAwaiter(Looper looper)
		{
			this._looper = looper;
		}

		public bool IsCompleted => _looper.IsCurrentThread;

		public void OnCompleted(Action continuation)
		{
			new Handler(_looper).Post(continuation);
		}

		public void GetResult()
		{
		}
	}

	public static class LooperAwaiterHelper
	{
		public static LooperAwaiter GetAwaiter(this Looper looper)
		{
			return new LooperAwaiter(looper);
		}

		public static Looper GetMainLooper(this Context context)
		{
			// Prefers the context's main looper, falls back to the process main looper, and throws
			// if neither exists.
			return context.MainLooper ?? Looper.MainLooper ?? throw new Exception("No UI thread exists");
		}
	}
}
