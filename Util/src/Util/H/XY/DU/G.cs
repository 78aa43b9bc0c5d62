using Android.Runtime;

namespace Util.H.XY.DU
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.du']/interface[@name='g']"
    [global::Android.Runtime.Register("util/h/xy/du/g", "", "Util.H.XY.DU.IGInvoker")]
    public partial interface IG : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='g']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='byte']]"
        [global::Android.Runtime.Register("ˋ", "(B)B", "Getˋ_BHandler:Util.H.XY.DU.IGInvoker, Dalmevik.Rendaren")]
        sbyte ˋ(sbyte p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='g']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='util.h.xy.du.ra']]"
        [global::Android.Runtime.Register("ˎ", "(ZLutil/h/xy/du/ra;)V", "Getˎ_ZLutil_h_xy_du_ra_Handler:Util.H.XY.DU.IGInvoker, Dalmevik.Rendaren")]
        void ˎ(bool p0, global::Util.H.XY.DU.IRa p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='g']/method[@name='ᐝ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ᐝ", "()V", "GetᐝHandler:Util.H.XY.DU.IGInvoker, Dalmevik.Rendaren")]
        void ᐝ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='g']/method[@name='ᐝ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("ᐝ", "([BII[BI)I", "Getᐝ_arrayBIIarrayBIHandler:Util.H.XY.DU.IGInvoker, Dalmevik.Rendaren")]
        int ᐝ(byte[] p0, int p1, int p2, byte[] p3, int p4);

    }
}
