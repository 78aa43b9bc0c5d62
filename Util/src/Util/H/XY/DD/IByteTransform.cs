using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DD {

	// The Java type of util/h/xy/dd/b, as its invoker implements it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dd']/interface[@name='b']"
	[Register ("util/h/xy/dd/b", "", "Util.H.XY.DD.IByteTransformInvoker")]
	public partial interface IByteTransform : IJavaObject, IDisposable, IJavaPeerable {
	}
}
