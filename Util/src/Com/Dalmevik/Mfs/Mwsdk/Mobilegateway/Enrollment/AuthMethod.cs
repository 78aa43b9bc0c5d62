/*
 * Wraps a Java authentication-method object, exposing its id and type as C# string properties that
 * call the Java getters and setters through the shared _members table. Each Register attribute
 * names a handler that builds a cached delegate. That lets Java calls on a managed subclass reach
 * the n_ methods, which find the managed object and run its override. Each path frees the JNI
 * local string references it creates or hands them to Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;

/// <summary>
/// <para>The AuthMethod class contains attributes of authentication that will be made available to the cardholder. </para>
/// </summary>
/// <java-name>
/// com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AuthMethod
/// </java-name>
[Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AuthMethod", DoNotGenerateAcw = true)]
public class AuthMethod : Java.Lang.Object
{
    /// <summary>
    /// Cached callback delegates for the four accessors. Each is null until its handler first runs
    /// and is then reused.
    /// </summary>
    private static Delegate cb_getId;
    private static Delegate cb_setId_Ljava_lang_String_;
    private static Delegate cb_getType;
    private static Delegate cb_setType_Ljava_lang_String_;

    /// <summary>
    /// JNI handle of the bound Java class, read from _members.
    /// </summary>
    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java reference. The transfer flag decides whether this wrapper takes over
    /// the reference.
    /// </summary>
    protected AuthMethod(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// <para>Constructs a new instance of the com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.AuthMethod object.</para>
    /// </summary>
    [Register(".ctor", "()V", "")]
    public unsafe AuthMethod() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle that is already set means Java created the object and is activating this peer,
        // so creating another Java object would split the pair.
        if (Handle != IntPtr.Zero)
        {
            return;
        }
        // GetType() lets a managed subclass get its own Java class rather than the base one.
        JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        // The wrapper takes over the local reference, so no delete follows.
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        // Calls the Java no-argument constructor, which needs the handle set just above.
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    /// <summary>
    /// Connector named in the Id getter's Register attribute, called when a managed override of Id
    /// is registered.
    /// </summary>
    private static Delegate GetGetIdHandler()
    {
        if (cb_getId == null)
        {
            cb_getId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetId));
        }
        return cb_getId;
    }

    private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer leaves the JNI caller's this reference untouched.
        AuthMethod authMethod = GetObject<AuthMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The new string reference is returned to Java, which takes it over.
        return JNIEnv.NewString(authMethod.Id);
    }

    private static Delegate GetSetId_Ljava_lang_String_Handler()
    {
        if (cb_setId_Ljava_lang_String_ == null)
        {
            cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetId_Ljava_lang_String_));
        }
        return cb_setId_Ljava_lang_String_;
    }

    private static void n_SetId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
    {
        AuthMethod authMethod = GetObject<AuthMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The caller owns the argument reference, so it is copied and not freed.
        string id = JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
        authMethod.Id = id;
    }

    /// <summary>
    /// <para>Returns the unique identifier of the card's authentication method.</para>
    /// </summary>
    /// <returns>
    /// <para>A String containing the card's unique authentication code. </para>
    /// </returns>
    /// <java-name>
    /// getId
    /// </java-name>
    public virtual unsafe string Id
    {
        [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
        get
        {
            // TransferLocalRef frees the Java result reference after its text is copied.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
        set
        {
            // The setter owns this new local reference until the finally block.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setId.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the reference even when setId throws.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    private static Delegate GetGetTypeHandler()
    {
        if (cb_getType == null)
        {
            cb_getType = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetType));
        }
        return cb_getType;
    }

    /// <summary>
    /// The property is named Type, so this is a separate Java-side entry that reads the property
    /// and is not the inherited GetType method.
    /// </summary>
    private static IntPtr n_GetType(IntPtr jnienv, IntPtr native__this)
    {
        AuthMethod authMethod = GetObject<AuthMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(authMethod.Type);
    }

    private static Delegate GetSetType_Ljava_lang_String_Handler()
    {
        if (cb_setType_Ljava_lang_String_ == null)
        {
            cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetType_Ljava_lang_String_));
        }
        return cb_setType_Ljava_lang_String_;
    }

    private static void n_SetType_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_type)
    {
        AuthMethod authMethod = GetObject<AuthMethod>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string type = JNIEnv.GetString(native_type, JniHandleOwnership.DoNotTransfer);
        // Assigning through the virtual property runs the managed override of Type.
        authMethod.Type = type;
    }

    /// <summary>
    /// <para>Returns the type of authentication of this method.</para>
    /// </summary>
    /// <returns>
    /// <para>A String indicating the authentication type. </para>
    /// </returns>
    /// <java-name>
    /// getType
    /// </java-name>
    public virtual unsafe string Type
    {
        [Register("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
        get
        {
            // Reads the authentication type as text through Java's getType.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
        set
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setType.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the string reference whether or not setType succeeded.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Pairs the Java class name with AuthMethod. It is built once and used by every member above.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/AuthMethod", typeof(AuthMethod));
}
