/*
 * Lets callers pass plain strings to IDeviceCVMVerifier.ConfirmCredential. Each non-null string is
 * wrapped in a Java string, the call is made with those wrappers, and then they are disposed.
 */
using Com.Dalmevik.Mfs.Mwsdk.Cdcvm;
using System;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm
{
	public static class IDeviceCVMVerifierExtensions
	{
		public static void ConfirmCredential(this IDeviceCVMVerifier self, string? title, string? description)
		{
			var _title = title == null ? null : new Java.Lang.String(title);
			var _description = description == null ? null : new Java.Lang.String(description);
			self.ConfirmCredential(_title, _description);
			_title?.Dispose();
			_description?.Dispose();
		}

    }
}
