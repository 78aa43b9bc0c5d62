using Android.Runtime;

namespace Util.H.XY.DM
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='d']"
    [global::Android.Runtime.Register("util/h/xy/dm/d", "", "Util.H.XY.DM.IDInvoker")]
    public partial interface ID : global::Android.Runtime.IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='d']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='java.io.OutputStream']]"
        [global::Android.Runtime.Register("ˏ", "(Ljava/io/OutputStream;)V", "Getˏ_Ljava_io_OutputStream_Handler:Util.H.XY.DM.IDInvoker, Dalmevik.Rendaren")]
        void ˏ(global::System.IO.Stream p0);

    }
}
