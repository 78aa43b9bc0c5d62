using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.V {
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.v']/interface[@name='d']"
	[Register ("util/h/xy/v/d", "", "Util.H.XY.V.IDInvoker")]
	public interface ID : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.v']/interface[@name='d']/method[@name='ˋ' and count(parameter)=0]"
		[Register ("ˋ", "()V", "GetˋHandler:Util.H.XY.V.IDInvoker, Dalmevik.Rendaren")]
		void ˋ ();

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.v']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='long']]"
		[Register ("ᐝ", "(ZJ)V", "Getᐝ_ZJHandler:Util.H.XY.V.IDInvoker, Dalmevik.Rendaren")]
		void ᐝ (bool p0, long p1);

	}
}
