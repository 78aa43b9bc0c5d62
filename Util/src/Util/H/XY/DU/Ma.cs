using Android.Runtime;

namespace Util.H.XY.DU
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.du']/interface[@name='ma']"
    [global::Android.Runtime.Register("util/h/xy/du/ma", "", "Util.H.XY.DU.IMaInvoker")]
    public partial interface IMa : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='ma']/method[@name='ˊ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˊ", "()V", "GetˊHandler:Util.H.XY.DU.IMaInvoker, Dalmevik.Rendaren")]
        void ˊ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='ma']/method[@name='ˊ' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
        [global::Android.Runtime.Register("ˊ", "([BI[BI)I", "Getˊ_arrayBIarrayBIHandler:Util.H.XY.DU.IMaInvoker, Dalmevik.Rendaren")]
        int ˊ(byte[] p0, int p1, byte[] p2, int p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='ma']/method[@name='ˋ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˋ", "()I", "GetˋHandler:Util.H.XY.DU.IMaInvoker, Dalmevik.Rendaren")]
        int ˋ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='ma']/method[@name='ˋ' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='util.h.xy.du.ra']]"
        [global::Android.Runtime.Register("ˋ", "(ZLutil/h/xy/du/ra;)V", "Getˋ_ZLutil_h_xy_du_ra_Handler:Util.H.XY.DU.IMaInvoker, Dalmevik.Rendaren")]
        void ˋ(bool p0, global::Util.H.XY.DU.IRa p1);

    }
}
