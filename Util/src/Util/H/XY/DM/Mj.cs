using Android.Runtime;

namespace Util.H.XY.DM
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='mj']"
    [global::Android.Runtime.Register("util/h/xy/dm/mj", "", "Util.H.XY.DM.IMjInvoker")]
    public partial interface IMj : global::Android.Runtime.IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='mj']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='util.h.xy.ea.b']]"
        [global::Android.Runtime.Register("ˎ", "(Lutil/h/xy/ea/b;)Lutil/h/xy/cx/rh;", "Getˎ_Lutil_h_xy_ea_b_Handler:Util.H.XY.DM.IMjInvoker, Dalmevik.Rendaren")]
        global::Util.H.XY.CX.Rh ˎ(global::Util.H.XY.EA.B p0);

    }
}
