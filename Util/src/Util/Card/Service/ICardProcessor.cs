using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Card.Service {

	/// <summary>
	/// A Java interface that the card data processor (util/h/xy/ea/mb) implements. No caller names
	/// its Java class or calls a member through it.
	/// </summary>
	public interface ICardProcessor : IJavaObject, IDisposable, IJavaPeerable {
	}
}
