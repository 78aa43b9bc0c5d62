using System;
using Android.Runtime;
using Java.Interop;

namespace Util.Card.Service {

	// The Java type of util/h/xy/ea/rb, as its invoker implements it.
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='rb']"
	[Register ("util/h/xy/ea/rb", "", "Util.Card.Service.ICardCallbackInvoker")]
	public partial interface ICardCallback : IJavaObject, IDisposable, IJavaPeerable {
		[Register ("ˊ", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "GetFilter_Ljava_io_OutputStream_Handler:Util.Card.Service.ICardCallbackInvoker, Dalmevik.Rendaren")]
		global::System.IO.Stream Filter (global::System.IO.Stream p0);

		[Register ("ˎ", "()Lutil/h/xy/dg/b;", "GetGetProfileHandler:Util.Card.Service.ICardCallbackInvoker, Dalmevik.Rendaren")]
		global::Util.Callbacks.EventRelay GetProfile ();

		[Register ("ˏ", "()Lutil/h/xy/ea/b;", "GetGetAidHandler:Util.Card.Service.ICardCallbackInvoker, Dalmevik.Rendaren")]
		global::Util.H.XY.EA.B GetAid ();
	}
}
