using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Messaging {

	// The Java type of util/h/xy/dc/mb, as its invoker implements it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dc']/interface[@name='mb']"
	[Register ("util/h/xy/dc/mb", "", "Util.Messaging.IBlockSourceInvoker")]
	public partial interface IBlockSource : IJavaObject, IDisposable, IJavaPeerable {
	}
}
