using Android.Runtime;

namespace Util.H.XY.DM
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='ra']"
    [global::Android.Runtime.Register("util/h/xy/dm/ra", "", "Util.H.XY.DM.IRaInvoker")]
    public partial interface IRa : global::Android.Runtime.IJavaObject
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='ra']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
        [global::Android.Runtime.Register("ˎ", "(Ljava/util/Map;)Lutil/h/xy/cx/mb;", "Getˎ_Ljava_util_Map_Handler:Util.H.XY.DM.IRaInvoker, Dalmevik.Rendaren")]
        global::Util.H.XY.CX.Mb ˎ(global::System.Collections.IDictionary p0);

    }
}
