using Android.Runtime;

namespace Util.H.XY.DV
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dv']/interface[@name='ma']"
    [global::Android.Runtime.Register("util/h/xy/dv/ma", "", "Util.H.XY.DV.IMaInvoker")]
    public partial interface IMa : global::Android.Runtime.IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dv']/interface[@name='ma']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("ˊ", "([B)V", "Getˊ_arrayBHandler:Util.H.XY.DV.IMaInvoker, Dalmevik.Rendaren")]
        void ˊ(byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dv']/interface[@name='ma']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("ᐝ", "([B)V", "Getᐝ_arrayBHandler:Util.H.XY.DV.IMaInvoker, Dalmevik.Rendaren")]
        void ᐝ(byte[] p0);

    }
}
