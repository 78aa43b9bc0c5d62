using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.J {
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.j']/interface[@name='ra']"
	[Register ("util/h/xy/j/ra", "", "Util.H.XY.J.IRaInvoker")]
	public interface IRa : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.j']/interface[@name='ra']/method[@name='ˋ' and count(parameter)=0]"
		[Register ("ˋ", "()Ljava/lang/String;", "GetˋHandler:Util.H.XY.J.IRaInvoker, Dalmevik.Rendaren")]
		string ˋ ();

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.j']/interface[@name='ra']/method[@name='ˎ' and count(parameter)=0]"
		[Register ("ˎ", "()Lutil/h/xy/l/b$ma;", "GetˎHandler:Util.H.XY.J.IRaInvoker, Dalmevik.Rendaren")]
		global::Util.Bindings2.DataBatch.BatchKind ˎ ();

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.j']/interface[@name='ra']/method[@name='ˏ' and count(parameter)=0]"
		[Register ("ˏ", "()Lutil/h/xy/j/mb;", "GetˏHandler:Util.H.XY.J.IRaInvoker, Dalmevik.Rendaren")]
		global::Util.H.XY.J.Mb ˏ ();

	}
}
