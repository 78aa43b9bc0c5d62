using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Interop.Processing {

	/// <summary>
	/// The base class of the transform factory (util/h/xy/az/c). No caller names its Java class, so
	/// it binds none of its own: the factory carries its Register name.
	/// </summary>
	public abstract class ProcessorBase : global::Java.Lang.Object {

		protected ProcessorBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
