using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge {

	/// <summary>
	/// A Java interface of the payment engine, implemented by the terminal info, the transaction
	/// context and the payment kind. No caller names its Java class or calls a member through it.
	/// </summary>
	public interface IEngineOperation : IJavaObject, IDisposable, IJavaPeerable {
	}
}
