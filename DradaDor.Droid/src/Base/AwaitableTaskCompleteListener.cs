/*
 * Turns the completion of a Google Play services Task into a .NET Task of TResult. Callers
 * register the listener for completion and then await either the listener itself or AwaitAsync.
 */
using Android.Gms.Tasks;
using Android.Runtime;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SystemObject = Java.Lang.Object;

namespace DradaDor.Droid.Base
{
	[Preserve]
	class AwaitableTaskCompleteListener<TResult> : SystemObject, IOnCompleteListener where TResult : class, IJavaObject
	{
		TaskCompletionSource<TResult> _taskCompletionSource;

		[Preserve]
		public AwaitableTaskCompleteListener()
		{
			_taskCompletionSource = new TaskCompletionSource<TResult>();
		}

		[Preserve]
		public void OnComplete(Android.Gms.Tasks.Task task)
		{
			if (task.IsSuccessful)
			{
				// The Java result is cast to TResult through JavaCast; a null result completes the
				// task with null.
				_taskCompletionSource.SetResult(task.Result?.JavaCast<TResult>());
			}
			else if (task.IsCanceled)
			{
				_taskCompletionSource.TrySetCanceled();
			}
			else
			{
				_taskCompletionSource.TrySetException(task.Exception);
			}
		}

		[Preserve]
		public Task<TResult> AwaitAsync()
		{
			return _taskCompletionSource.Task;
		}

		[Preserve]
		public TaskAwaiter<TResult> GetAwaiter()
		{
			return _taskCompletionSource.Task.GetAwaiter();
		}
	}
}
