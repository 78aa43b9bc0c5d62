using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CT {

	/// <summary>
	/// A Java interface that the collector (util/h/xy/dj/mb) implements. No caller names its Java
	/// class or calls a member through it, so it binds none.
	/// </summary>
	public interface IEventSink : IJavaObject, IDisposable, IJavaPeerable {
	}
}
