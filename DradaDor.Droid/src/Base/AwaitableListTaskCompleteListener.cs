/*
 * Bridges a Google Play services Task whose result is a Java collection to a .NET Task of
 * JavaList. Callers register the listener for completion and then await either the listener itself
 * or AwaitAsync.
 */
using Android.Gms.Tasks;
using Android.Runtime;
using Java.Util;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using SystemObject = Java.Lang.Object;

namespace DradaDor.Droid.Base
{
	[Preserve]
	class AwaitableListTaskCompleteListener<TResult> : SystemObject, IOnCompleteListener where TResult : class, IJavaObject
	{
		TaskCompletionSource<JavaList<TResult>> _taskCompletionSource;

		[Preserve]
        public AwaitableListTaskCompleteListener()
        {
			_taskCompletionSource = new TaskCompletionSource<JavaList<TResult>>();
		}

		[Preserve]
		public void OnComplete(Android.Gms.Tasks.Task task)
		{
			if (task.IsSuccessful)
			{
				// A successful result that is not an AbstractCollection, including null, yields an
				// empty list rather than an error.
				if (task.Result is AbstractCollection collection)
				{
					// Items are copied one by one into a new JavaList; a null or empty array gives
					// an empty list.
					var items = collection.ToArray();
					var list = new JavaList<TResult>();

					if (items != null && items.Length > 0)
					{
						foreach (var item in items)
						{
							list.Add(item);
						}
					}

					_taskCompletionSource.SetResult(list);
					return;
				}

				_taskCompletionSource.SetResult(new JavaList<TResult>());
			}
			else if (task.IsCanceled)
			{
				// Cancellation becomes a cancelled .NET task; any other failure carries the Play
				// services task's exception.
				_taskCompletionSource.TrySetCanceled();
			}
			else
			{
				_taskCompletionSource.SetException(task.Exception);
			}
		}

		[Preserve]
		public Task<JavaList<TResult>> AwaitAsync()
		{
			return _taskCompletionSource.Task;
		}

		[Preserve]
		public TaskAwaiter<JavaList<TResult>> GetAwaiter()
		{
			return _taskCompletionSource.Task.GetAwaiter();
		}
	}
}
