using Android.Runtime;

namespace Util.H.XY.DJ
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.dj']/interface[@name='a']"
    [global::Android.Runtime.Register("util/h/xy/dj/a", "", "Util.H.XY.DJ.IAInvoker")]
    public partial interface IA : global::Android.Runtime.IJavaObject
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dj']/interface[@name='a']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='util.h.xy.dj.mb'] and parameter[2][@type='util.h.xy.dj.mb']]"
        [global::Android.Runtime.Register("ˊ", "(Lutil/h/xy/dj/mb;Lutil/h/xy/dj/mb;)Z", "Getˊ_Lutil_h_xy_dj_mb_Lutil_h_xy_dj_mb_Handler:Util.H.XY.DJ.IAInvoker, Dalmevik.Rendaren")]
        bool ˊ(global::Util.Bridge.Messaging.Collector p0, global::Util.Bridge.Messaging.Collector p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dj']/interface[@name='a']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ˎ", "(Ljava/lang/String;)Lutil/h/xy/ct/me;", "Getˎ_Ljava_lang_String_Handler:Util.H.XY.DJ.IAInvoker, Dalmevik.Rendaren")]
        global::Util.H.XY.CT.CatalogEntry ˎ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dj']/interface[@name='a']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='util.h.xy.dj.mb']]"
        [global::Android.Runtime.Register("ˎ", "(Lutil/h/xy/dj/mb;)Ljava/lang/String;", "Getˎ_Lutil_h_xy_dj_mb_Handler:Util.H.XY.DJ.IAInvoker, Dalmevik.Rendaren")]
        string ˎ(global::Util.Bridge.Messaging.Collector p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dj']/interface[@name='a']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='util.h.xy.ct.me'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ˎ", "(Lutil/h/xy/ct/me;Ljava/lang/String;)Lutil/h/xy/ct/rb;", "Getˎ_Lutil_h_xy_ct_me_Ljava_lang_String_Handler:Util.H.XY.DJ.IAInvoker, Dalmevik.Rendaren")]
        global::Util.H.XY.CT.IRb ˎ(global::Util.H.XY.CT.CatalogEntry p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dj']/interface[@name='a']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ˏ", "(Ljava/lang/String;)[Lutil/h/xy/dj/b;", "Getˏ_Ljava_lang_String_Handler:Util.H.XY.DJ.IAInvoker, Dalmevik.Rendaren")]
        global::Util.Bridge.Messaging.Item[] ˏ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.dj']/interface[@name='a']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='util.h.xy.dj.mb']]"
        [global::Android.Runtime.Register("ᐝ", "(Lutil/h/xy/dj/mb;)I", "Getᐝ_Lutil_h_xy_dj_mb_Handler:Util.H.XY.DJ.IAInvoker, Dalmevik.Rendaren")]
        int ᐝ(global::Util.Bridge.Messaging.Collector p0);

    }
}
