using Android.Runtime;

namespace Util.H.XY.EB
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.eb']/interface[@name='ma']"
    [global::Android.Runtime.Register("util/h/xy/eb/ma", "", "Util.H.XY.EB.IMaInvoker")]
    public partial interface IMa : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.eb']/interface[@name='ma']/method[@name='ʽ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ʽ", "()Lutil/h/xy/eb/ma;", "GetʽHandler:Util.H.XY.EB.IMaInvoker, Dalmevik.Rendaren")]
        global::Util.H.XY.EB.IMa ʽ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.eb']/interface[@name='ma']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='util.h.xy.eb.ma']]"
        [global::Android.Runtime.Register("ˎ", "(Lutil/h/xy/eb/ma;)V", "Getˎ_Lutil_h_xy_eb_ma_Handler:Util.H.XY.EB.IMaInvoker, Dalmevik.Rendaren")]
        void ˎ(global::Util.H.XY.EB.IMa p0);

    }
}
