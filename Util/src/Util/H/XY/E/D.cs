using Android.Runtime;

namespace Util.H.XY.E
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']"
    [global::Android.Runtime.Register("util/h/xy/e/d", "", "Util.H.XY.E.IDInvoker")]
    public partial interface ID : global::Android.Runtime.IJavaObject, global::Com.Dalmevik.Mfs.Mwsdk.Sdkconfig.IBusinessService
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ʼ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ʼ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getʼ_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ʼ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ʽ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ʽ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getʽ_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ʽ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˊ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˊ", "()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "GetˊHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˊ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("ˊ", "([B)V", "Getˊ_arrayBHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        void ˊ(byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ˊ", "(Ljava/lang/String;)Ljava/util/List;", "Getˊ_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::System.Collections.Generic.IList<string> ˊ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
        [global::Android.Runtime.Register("ˊ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˊ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˊ(string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˊ' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='byte[]']]"
        [global::Android.Runtime.Register("ˊ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˊ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Ljava_lang_String_arrayBHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˊ(string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, string p2, byte[] p3);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˋ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˋ", "()V", "GetˋHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        void ˋ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ˋ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˋ_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˋ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˋ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.DigitalizedCardState']]"
        [global::Android.Runtime.Register("ˋ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˋ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCardState_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˋ(string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˋ' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='util.h.xy.e.mb'] and parameter[3][@type='util.h.xy.e.rc']]"
        [global::Android.Runtime.Register("ˋ", "(Ljava/lang/String;Lutil/h/xy/e/mb;Lutil/h/xy/e/rc;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˋ_Ljava_lang_String_Lutil_h_xy_e_mb_Lutil_h_xy_e_rc_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˋ(string p0, global::Util.Card.Aid.DigitizedCard p1, global::Util.H.XY.E.Rc p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
        [global::Android.Runtime.Register("ˎ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˎ_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˎ(global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ˎ", "(Ljava/lang/String;)V", "Getˎ_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        void ˎ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]']]"
        [global::Android.Runtime.Register("ˎ", "(Ljava/lang/String;[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˎ_Ljava_lang_String_arrayBHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˎ(string p0, byte[] p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
        [global::Android.Runtime.Register("ˎ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˎ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˎ(string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˎ' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register("ˎ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Z)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˎ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_ZHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˎ(string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, bool p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˎ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='util.h.xy.e.ra']]"
        [global::Android.Runtime.Register("ˎ", "(Ljava/lang/String;Lutil/h/xy/e/ra;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˎ_Ljava_lang_String_Lutil_h_xy_e_ra_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˎ(string p0, global::Util.Card.Aid.RequestContext p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˏ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ˏ", "()[B", "GetˏHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        byte[] ˏ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ˏ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˏ_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˏ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ˏ' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='util.h.xy.e.md'] and parameter[3][@type='boolean']]"
        [global::Android.Runtime.Register("ˏ", "(Ljava/lang/String;Lutil/h/xy/e/md;Z)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getˏ_Ljava_lang_String_Lutil_h_xy_e_md_ZHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ˏ(string p0, global::Util.H.XY.E.Md p1, bool p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=0]"
        [global::Android.Runtime.Register("ᐝ", "()[B", "GetᐝHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        byte[] ᐝ();

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='byte[]']]"
        [global::Android.Runtime.Register("ᐝ", "([B)V", "Getᐝ_arrayBHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        void ᐝ(byte[] p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
        [global::Android.Runtime.Register("ᐝ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getᐝ_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ᐝ(global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ᐝ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getᐝ_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ᐝ(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='byte[]'] and parameter[3][@type='byte[]']]"
        [global::Android.Runtime.Register("ᐝ", "(Ljava/lang/String;[B[B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getᐝ_Ljava_lang_String_arrayBarrayBHandler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ᐝ(string p0, byte[] p1, byte[] p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.DigitalizedCardState']]"
        [global::Android.Runtime.Register("ᐝ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getᐝ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_DigitalizedCardState_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ᐝ(string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.dalmevik.mfs.mwsdk.dcm.PaymentType']]"
        [global::Android.Runtime.Register("ᐝ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getᐝ_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_dcm_PaymentType_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ᐝ(string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.e']/interface[@name='d']/method[@name='ᐝ' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register("ᐝ", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "Getᐝ_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Util.H.XY.E.IDInvoker, Dalmevik.Rendaren")]
        global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ᐝ(string p0, string p1, string p2);

    }
}
