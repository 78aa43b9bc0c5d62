using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Interop.Processing {

	// The byte transform a transform factory creates (util/h/xy/az/a).
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.az']/interface[@name='a']"
	[Register ("util/h/xy/az/a", "", "Util.Interop.Processing.IByteProcessorInvoker")]
	public partial interface IByteProcessor : IJavaObject, IDisposable, IJavaPeerable {
	}
}
