using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.DB {

	// The Java type of util/h/xy/db/mb, as its invoker implements it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.db']/interface[@name='mb']"
	[Register ("util/h/xy/db/mb", "", "Util.H.XY.DB.IDbCatalogInvoker")]
	public partial interface IDbCatalog : IJavaObject, IDisposable, IJavaPeerable {
	}
}
