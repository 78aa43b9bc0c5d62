using Android.Runtime;

namespace Util.H.XY.DM
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='re']"
    [global::Android.Runtime.Register("util/h/xy/dm/re", "", "Util.H.XY.DM.IReInvoker")]
    public partial interface IRe : global::Android.Runtime.IJavaObject, global::Util.H.XY.DM.ID
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dm']/interface[@name='re']/method[@name='ˊ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˊ", "()Lutil/h/xy/ct/me;", "GetˊHandler:Util.H.XY.DM.IReInvoker, Dalmevik.Rendaren")]
        global::Util.H.XY.CT.CatalogEntry ˊ();

    }
}
