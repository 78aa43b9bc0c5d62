using Android.Runtime;

namespace Util.H.XY.DU
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.du']/interface[@name='mb']"
    [global::Android.Runtime.Register("util/h/xy/du/mb", "", "Util.H.XY.DU.IMbInvoker")]
    public partial interface IMb : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='mb']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='util.h.xy.du.ra']]"
        [global::Android.Runtime.Register("ˎ", "(ZLutil/h/xy/du/ra;)V", "Getˎ_ZLutil_h_xy_du_ra_Handler:Util.H.XY.DU.IMbInvoker, Dalmevik.Rendaren")]
        void ˎ(bool p0, global::Util.H.XY.DU.IRa p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='mb']/method[@name='ˎ' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("ˎ", "([BII)[B", "Getˎ_arrayBIIHandler:Util.H.XY.DU.IMbInvoker, Dalmevik.Rendaren")]
        byte[] ˎ(byte[] p0, int p1, int p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='mb']/method[@name='ˋ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˋ", "()I", "GetˋHandler:Util.H.XY.DU.IMbInvoker, Dalmevik.Rendaren")]
        int ˋ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='mb']/method[@name='ˎ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˎ", "()I", "GetˎHandler:Util.H.XY.DU.IMbInvoker, Dalmevik.Rendaren")]
        int ˎ();

    }
}
