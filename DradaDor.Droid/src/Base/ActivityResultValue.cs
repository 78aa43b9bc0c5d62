/*
 * Wraps an activity result code with its returned intent; IsOk compares the code against -1,
 * Android's RESULT_OK value.
 */
using Android.App;
using Android.Content;
using System;

namespace DradaDor.Droid.Base
{
	public class ActivityResultValue
	{
		public Result ResultCode { get; }

		public Intent Intent { get; }

		public Boolean IsOk => (int)ResultCode == -1;

		public Int32 IntResultCode => (int)ResultCode;

		public ActivityResultValue(Result resultCode, Intent intent)
		{
			ResultCode = resultCode;
			Intent = intent;
		}
	}
}
