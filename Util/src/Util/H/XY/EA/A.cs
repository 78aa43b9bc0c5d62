using Android.Runtime;

namespace Util.H.XY.EA
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='a']"
    [global::Android.Runtime.Register("util/h/xy/ea/a", "", "Util.H.XY.EA.IAInvoker")]
    public partial interface IA : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='a']/method[@name='ˋ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˋ", "()Ljava/io/OutputStream;", "GetˋHandler:Util.H.XY.EA.IAInvoker, Dalmevik.Rendaren")]
        global::System.IO.Stream ˋ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='a']/method[@name='ˎ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˎ", "()Lutil/h/xy/dg/b;", "GetˎHandler:Util.H.XY.EA.IAInvoker, Dalmevik.Rendaren")]
        global::Util.Callbacks.EventRelay ˎ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='a']/method[@name='ᐝ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ᐝ", "()[B", "GetᐝHandler:Util.H.XY.EA.IAInvoker, Dalmevik.Rendaren")]
        byte[] ᐝ();

    }
}
