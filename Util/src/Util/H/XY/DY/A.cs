using Android.Runtime;

namespace Util.H.XY.DY
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dy']/interface[@name='a']"
    [global::Android.Runtime.Register("util/h/xy/dy/a", "", "Util.H.XY.DY.IAInvoker")]
    public partial interface IA : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dy']/interface[@name='a']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("ˎ", "(I)I", "Getˎ_IHandler:Util.H.XY.DY.IAInvoker, Dalmevik.Rendaren")]
        int ˎ(int p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dy']/interface[@name='a']/method[@name='ˏ' and count(parameter)=5 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='byte[]'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register("ˏ", "([BII[BI)I", "Getˏ_arrayBIIarrayBIHandler:Util.H.XY.DY.IAInvoker, Dalmevik.Rendaren")]
        int ˏ(byte[] p0, int p1, int p2, byte[] p3, int p4);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dy']/interface[@name='a']/method[@name='ᐝ' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("ᐝ", "([BI)I", "Getᐝ_arrayBIHandler:Util.H.XY.DY.IAInvoker, Dalmevik.Rendaren")]
        int ᐝ(byte[] p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dy']/interface[@name='a']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register("ᐝ", "(I)I", "Getᐝ_IHandler:Util.H.XY.DY.IAInvoker, Dalmevik.Rendaren")]
        int ᐝ(int p0);

    }
}
