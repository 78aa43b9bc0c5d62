using Android.Runtime;

namespace Util.H.XY.DU
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.du']/interface[@name='e']"
    [global::Android.Runtime.Register("util/h/xy/du/e", "", "Util.H.XY.DU.IEInvoker")]
    public partial interface IE : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='e']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='util.h.xy.du.ra']]"
        [global::Android.Runtime.Register("ˊ", "(Lutil/h/xy/du/ra;)V", "Getˊ_Lutil_h_xy_du_ra_Handler:Util.H.XY.DU.IEInvoker, Dalmevik.Rendaren")]
        void ˊ(global::Util.H.XY.DU.IRa p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='e']/method[@name='ˋ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˋ", "()I", "GetˋHandler:Util.H.XY.DU.IEInvoker, Dalmevik.Rendaren")]
        int ˋ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='e']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("ˎ", "([BI)I", "Getˎ_arrayBIHandler:Util.H.XY.DU.IEInvoker, Dalmevik.Rendaren")]
        int ˎ(byte[] p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='e']/method[@name='ˎ' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("ˎ", "([BII)V", "Getˎ_arrayBIIHandler:Util.H.XY.DU.IEInvoker, Dalmevik.Rendaren")]
        void ˎ(byte[] p0, int p1, int p2);

    }
}
