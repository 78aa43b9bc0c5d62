using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CY {

	// The Java type of util/h/xy/cy/mb, as its invoker implements it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.cy']/interface[@name='mb']"
	[Register ("util/h/xy/cy/mb", "", "Util.H.XY.CY.IMessageHubInvoker")]
	public partial interface IMessageHub : IJavaObject, IDisposable, IJavaPeerable {
	}
}
