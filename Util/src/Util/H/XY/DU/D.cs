using Android.Runtime;

namespace Util.H.XY.DU
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.du']/interface[@name='d']"
    [global::Android.Runtime.Register("util/h/xy/du/d", "", "Util.H.XY.DU.IDInvoker")]
    public partial interface ID : global::Android.Runtime.IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='d']/method[@name='ˊ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˊ", "()I", "GetˊHandler:Util.H.XY.DU.IDInvoker, Dalmevik.Rendaren")]
        int ˊ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='d']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("ˊ", "([BI)I", "Getˊ_arrayBIHandler:Util.H.XY.DU.IDInvoker, Dalmevik.Rendaren")]
        int ˊ(byte[] p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='d']/method[@name='ˎ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˎ", "()Ljava/lang/String;", "GetˎHandler:Util.H.XY.DU.IDInvoker, Dalmevik.Rendaren")]
        string ˎ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='d']/method[@name='ˏ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˏ", "()V", "GetˏHandler:Util.H.XY.DU.IDInvoker, Dalmevik.Rendaren")]
        void ˏ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='d']/method[@name='ˏ' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [global::Android.Runtime.Register("ˏ", "([BII)V", "Getˏ_arrayBIIHandler:Util.H.XY.DU.IDInvoker, Dalmevik.Rendaren")]
        void ˏ(byte[] p0, int p1, int p2);

    }
}
