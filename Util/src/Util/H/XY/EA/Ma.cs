using Android.Runtime;

namespace Util.H.XY.EA
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='ma']"
    [global::Android.Runtime.Register("util/h/xy/ea/ma", "", "Util.H.XY.EA.IMaInvoker")]
    public partial interface IMa : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.ea']/interface[@name='ma']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='util.h.xy.ea.b']]"
        [global::Android.Runtime.Register("ˋ", "(Lutil/h/xy/ea/b;)[B", "Getˋ_Lutil_h_xy_ea_b_Handler:Util.H.XY.EA.IMaInvoker, Dalmevik.Rendaren")]
        byte[] ˋ(global::Util.H.XY.EA.B p0);
    }
}
