using Android.Runtime;

namespace Util.H.XY.DX
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dx']/interface[@name='mb']"
    [global::Android.Runtime.Register("util/h/xy/dx/mb", "", "Util.H.XY.DX.IMbInvoker")]
    public partial interface IMb : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dx']/interface[@name='mb']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("ᐝ", "([B)I", "Getᐝ_arrayBHandler:Util.H.XY.DX.IMbInvoker, Dalmevik.Rendaren")]
        int ᐝ(byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dx']/interface[@name='mb']/method[@name='ᐝ' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register("ᐝ", "([BI)I", "Getᐝ_arrayBIHandler:Util.H.XY.DX.IMbInvoker, Dalmevik.Rendaren")]
        int ᐝ(byte[] p0, int p1);

    }
}
