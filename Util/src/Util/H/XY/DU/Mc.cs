using Android.Runtime;

namespace Util.H.XY.DU
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.du']/interface[@name='mc']"
    [global::Android.Runtime.Register("util/h/xy/du/mc", "", "Util.H.XY.DU.IMcInvoker")]
    public partial interface IMc : global::Android.Runtime.IJavaObject, global::Util.H.XY.DU.ID
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.du']/interface[@name='mc']/method[@name='ᐝ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ᐝ", "()I", "GetᐝHandler:Util.H.XY.DU.IMcInvoker, Dalmevik.Rendaren")]
        int ᐝ();

    }
}
