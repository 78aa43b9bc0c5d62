using Android.Runtime;

namespace Util.H.XY.EA
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='rb']"
    [global::Android.Runtime.Register("util/h/xy/ea/rb", "", "Util.H.XY.EA.IRbInvoker")]
    public partial interface IRb : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='rb']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [global::Android.Runtime.Register("ˊ", "(Ljava/io/OutputStream;)Ljava/io/OutputStream;", "Getˊ_Ljava_io_OutputStream_Handler:Util.H.XY.EA.IRbInvoker, Dalmevik.Rendaren")]
        global::System.IO.Stream ˊ(global::System.IO.Stream p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='rb']/method[@name='ˎ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˎ", "()Lutil/h/xy/dg/b;", "GetˎHandler:Util.H.XY.EA.IRbInvoker, Dalmevik.Rendaren")]
        global::Util.Callbacks.EventRelay ˎ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='rb']/method[@name='ˏ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˏ", "()Lutil/h/xy/ea/b;", "GetˏHandler:Util.H.XY.EA.IRbInvoker, Dalmevik.Rendaren")]
        global::Util.H.XY.EA.B ˏ();

    }
}
