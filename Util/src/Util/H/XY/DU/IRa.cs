using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DU {

	// The callback util/h/xy/du/e, g, ma and mb take.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.du']/interface[@name='ra']"
	[Register ("util/h/xy/du/ra", "", "Util.H.XY.DU.IRaInvoker")]
	public partial interface IRa : IJavaObject, IDisposable, IJavaPeerable {
	}
}
