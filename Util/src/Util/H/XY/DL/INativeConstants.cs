using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DL {

	// The Java type of util/h/xy/dl/a, as its invoker implements it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dl']/interface[@name='a']"
	[Register ("util/h/xy/dl/a", "", "Util.H.XY.DL.INativeConstantsInvoker")]
	public partial interface INativeConstants : IJavaObject, IDisposable, IJavaPeerable {
	}
}
