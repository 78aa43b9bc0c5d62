/*
 * Exposes Java lifecycle operations on a digital card identified by digitalCardId: delete,
 * suspend, resume and update. Delete, resume and suspend each have three overloads of one Java
 * method. The two-argument form returns void, the four-argument form adds issuerID and a key-value
 * list and returns a Java String, and the five-argument form also passes an access token. Update
 * has only the two longer forms. Every operation takes a lifecycle listener that is declared
 * non-nullable, and the System.Collections.Generic import serves the IList parameters.
 */
using System;
using System.Collections.Generic;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    /// <summary>
    /// The Invoker named here wraps Java objects of this type when they reach C#; the connector
    /// strings on each member point to handler getters on that Invoker.
    /// </summary>
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGCardLifeCycleManager", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker")]
    public interface IMGCardLifeCycleManager : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Shortest form, with JNI return V: the outcome of the deletion is reported through
        /// mgCardLifecycleEventListener.
        /// </summary>
        [global::Android.Runtime.Register ("deleteCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;)V", "GetDeleteCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        void DeleteCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener);


        /// <summary>
        /// The C# IList&lt;KeyValues&gt; is marshaled to a java.util.List, as the Ljava/util/List;
        /// signature shows, and both issuerID and the list may be null. The returned String may
        /// also be null.
        /// </summary>
        [global::Android.Runtime.Register ("deleteCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", "GetDeleteCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_Ljava_util_List_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? DeleteCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList);


        /// <summary>
        /// Identical to the previous overload with a trailing accessToken. All three DeleteCard
        /// forms share one Java name, so the JNI signature string keeps them apart and has to stay
        /// in step with the parameter list.
        /// </summary>
        [global::Android.Runtime.Register ("deleteCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", "GetDeleteCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? DeleteCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken);


        /// <summary>
        /// Same shape as the two-argument DeleteCard: void return, with the result reported through
        /// the listener.
        /// </summary>
        [global::Android.Runtime.Register ("resumeCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;)V", "GetResumeCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        void ResumeCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener);


        /// <summary>
        /// Adds issuerID and keyValueList, both nullable, and returns a String that may be null;
        /// the list goes to Java as a java.util.List.
        /// </summary>
        [global::Android.Runtime.Register ("resumeCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", "GetResumeCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_Ljava_util_List_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? ResumeCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList);


        /// <summary>
        /// Same as the four-argument ResumeCard, with a nullable accessToken appended last.
        /// </summary>
        [global::Android.Runtime.Register ("resumeCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", "GetResumeCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? ResumeCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken);


        /// <summary>
        /// Void two-argument form; the result of the suspension is reported through the listener.
        /// </summary>
        [global::Android.Runtime.Register ("suspendCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;)V", "GetSuspendCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        void SuspendCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener);


        /// <summary>
        /// Four-argument form that returns a String which may be null; issuerID and keyValueList
        /// may be null.
        /// </summary>
        [global::Android.Runtime.Register ("suspendCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;)Ljava/lang/String;", "GetSuspendCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_Ljava_util_List_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? SuspendCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList);


        /// <summary>
        /// Adds accessToken as the final, nullable argument and otherwise matches the four-argument
        /// SuspendCard.
        /// </summary>
        [global::Android.Runtime.Register ("suspendCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;Ljava/util/List;Ljava/lang/String;)Ljava/lang/String;", "GetSuspendCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_Ljava_util_List_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? SuspendCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken);


        /// <summary>
        /// UpdateCard has no two-argument form. It also carries a nullable authenticationToken,
        /// sent to Java as a byte array ([B) between issuerID and the key-value list, and returns a
        /// String that may be null.
        /// </summary>
        [global::Android.Runtime.Register ("updateCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;[BLjava/util/List;)Ljava/lang/String;", "GetUpdateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_arrayBLjava_util_List_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? UpdateCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, byte[]? authenticationToken, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList);


        /// <summary>
        /// Same as the previous UpdateCard with a nullable accessToken appended. For example, a
        /// six-argument call maps to the signature ending in Ljava/lang/String;)Ljava/lang/String;,
        /// while a five-argument call maps to the one ending in
        /// Ljava/util/List;)Ljava/lang/String;.
        /// </summary>
        [global::Android.Runtime.Register ("updateCard", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/mobilegateway/listener/MGCardLifecycleEventListener;Ljava/lang/String;[BLjava/util/List;Ljava/lang/String;)Ljava/lang/String;", "GetUpdateCard_Ljava_lang_String_Lcom_dalmevik_mfs_mwsdk_mobilegateway_listener_MGCardLifecycleEventListener_Ljava_lang_String_arrayBLjava_util_List_Ljava_lang_String_Handler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGCardLifeCycleManagerInvoker, Dalmevik.Rendaren")]
        string? UpdateCard (string digitalCardId, global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Listener.IMGCardLifecycleEventListener mgCardLifecycleEventListener, string? issuerID, byte[]? authenticationToken, global::System.Collections.Generic.IList<global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.KeyValues>? keyValueList, string? accessToken);

    }
}
