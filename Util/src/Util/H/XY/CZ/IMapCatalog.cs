using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CZ {

	// The Java type of util/h/xy/cz/ma, as its invoker implements it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.cz']/interface[@name='ma']"
	[Register ("util/h/xy/cz/ma", "", "Util.H.XY.CZ.IMapCatalogInvoker")]
	public partial interface IMapCatalog : IJavaObject, IDisposable, IJavaPeerable {
	}
}
