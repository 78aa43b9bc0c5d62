using System;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.EI {
	// Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.ei']/interface[@name='b']"
	[Register ("util/h/xy/ei/b", "", "Util.H.XY.EI.IBInvoker")]
	public interface IB : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ei']/interface[@name='b']/method[@name='ˋ' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.io.OutputStream']]"
		[Register ("ˋ", "([BIILjava/io/OutputStream;)I", "Getˋ_arrayBIILjava_io_OutputStream_Handler:Util.H.XY.EI.IBInvoker, Dalmevik.Rendaren")]
		int ˋ (byte[] p0, int p1, int p2, Stream p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ei']/interface[@name='b']/method[@name='ˋ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("ˋ", "(Ljava/lang/String;Ljava/io/OutputStream;)I", "Getˋ_Ljava_lang_String_Ljava_io_OutputStream_Handler:Util.H.XY.EI.IBInvoker, Dalmevik.Rendaren")]
		int ˋ (string p0, Stream p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ei']/interface[@name='b']/method[@name='ˏ' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.io.OutputStream']]"
		[Register ("ˏ", "([BIILjava/io/OutputStream;)I", "Getˏ_arrayBIILjava_io_OutputStream_Handler:Util.H.XY.EI.IBInvoker, Dalmevik.Rendaren")]
		int ˏ (byte[] p0, int p1, int p2, Stream p3);

	}
}
