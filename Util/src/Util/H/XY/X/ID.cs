using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.X {
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.x']/interface[@name='d']"
	[Register ("util/h/xy/x/d", "", "Util.H.XY.X.IDInvoker")]
	public interface ID : Util.H.XY.X.IRe, IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.x']/interface[@name='d']/method[@name='ˏ' and count(parameter)=0]"
		[Register ("ˏ", "()[B", "GetˏHandler:Util.H.XY.X.IDInvoker, Dalmevik.Rendaren")]
		byte[] ˏ ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.x']/interface[@name='re']"
	[Register ("util/h/xy/x/re", "", "Util.H.XY.X.IReInvoker")]
	public interface IRe : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.x']/interface[@name='re']/method[@name='ˋ' and count(parameter)=0]"
		[Register ("ˋ", "()V", "GetˋHandler:Util.H.XY.X.IReInvoker, Dalmevik.Rendaren")]
		void ˋ ();

	}
}
