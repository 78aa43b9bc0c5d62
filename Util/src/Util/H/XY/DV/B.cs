using Android.Runtime;

namespace Util.H.XY.DV
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dv']/interface[@name='b']"
    [global::Android.Runtime.Register("util/h/xy/dv/b", "", "Util.H.XY.DV.IBInvoker")]
    public partial interface IB : global::Android.Runtime.IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dv']/interface[@name='b']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='byte[]']]"
        [global::Android.Runtime.Register("ˊ", "(J[B)V", "Getˊ_JarrayBHandler:Util.H.XY.DV.IBInvoker, Dalmevik.Rendaren")]
        void ˊ(long p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dv']/interface[@name='b']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("ˋ", "([B)V", "Getˋ_arrayBHandler:Util.H.XY.DV.IBInvoker, Dalmevik.Rendaren")]
        void ˋ(byte[] p0);

    }
}
