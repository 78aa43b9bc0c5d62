/*
 * Exposes the constants of a Java enum of card art kinds as static properties, plus its valueOf
 * and values methods. Each property reads the matching Java static field on every access and maps
 * the result to a managed CardArtType through GetObject. The class is sealed, and its only
 * constructor is internal, so managed code cannot add constants and gets instances only as
 * wrappers of the Java ones.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;

/// <summary>
/// <para>This enum defines all possible card art types that can be requested. </para>
/// </summary>
/// <java-name>
/// com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType
/// </java-name>
[Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType", DoNotGenerateAcw = true)]
public sealed class CardArtType : global::Java.Lang.Enum
{
    [Register("BANK_LOGO")]
    public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType BankLogo
    {
        // The key is the field name and its JNI type joined by a dot. The field is read on each
        // get, and TransferLocalRef lets GetObject take over the local reference.
        get { return GetObject<CardArtType>(_members.StaticFields.GetObjectValue("BANK_LOGO.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;").Handle, JniHandleOwnership.TransferLocalRef); }
    }

    [Register("CARD_BACKGROUND")]
    public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType CardBackground
    {
        get { return GetObject<CardArtType>(_members.StaticFields.GetObjectValue("CARD_BACKGROUND.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;").Handle, JniHandleOwnership.TransferLocalRef); }
    }

    [Register("CARD_BACKGROUND_COMBINED")]
    public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType CardBackgroundCombined
    {
        get { return GetObject<CardArtType>(_members.StaticFields.GetObjectValue("CARD_BACKGROUND_COMBINED.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;").Handle, JniHandleOwnership.TransferLocalRef); }
    }

    [Register("CARD_ICON")]
    public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType CardIcon
    {
        get { return GetObject<CardArtType>(_members.StaticFields.GetObjectValue("CARD_ICON.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;").Handle, JniHandleOwnership.TransferLocalRef); }
    }

    [Register("CO_BRAND_LOGO")]
    public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType CoBrandLogo
    {
        get { return GetObject<CardArtType>(_members.StaticFields.GetObjectValue("CO_BRAND_LOGO.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;").Handle, JniHandleOwnership.TransferLocalRef); }
    }

    [Register("SCHEME_LOGO")]
    public static global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType SchemeLogo
    {
        get { return GetObject<CardArtType>(_members.StaticFields.GetObjectValue("SCHEME_LOGO.Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;").Handle, JniHandleOwnership.TransferLocalRef); }
    }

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
    /// Used by the runtime to wrap a constant that already exists in Java. Managed code never
    /// creates a new value with it.
    /// </summary>
    internal CardArtType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// <para>Returns the enum constant of this type with the specified name. The string must match exactly an identifier used to declare an enum constant in this type. (Extraneous whitespace characters are not permitted.) </para>
    /// </summary>
    /// <java-name>
    /// valueOf
    /// </java-name>
    [Register("valueOf", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;", "")]
    public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType ValueOf(string name)
    {
        // Converts the name into a Java string local reference that is freed in the finally block.
        // The match is exact, so "CARD_ICON" returns the constant that CardIcon reads, while
        // "card_icon" or " CARD_ICON" make Java's valueOf throw.
        IntPtr nativeName = JNIEnv.NewString(name);
        try
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(nativeName);
            // Static call keyed by method name and signature. The returned local reference is
            // handed to GetObject below.
            JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;", args);
            return GetObject<CardArtType>(result.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Runs on both success and failure, so the name reference never outlives the call.
            JNIEnv.DeleteLocalRef(nativeName);
        }
    }

    /// <summary>
    /// <para>Returns an array containing the constants of this enum type, in the order they are declared.</para>
    /// </summary>
    /// <java-name>
    /// values
    /// </java-name>
    [Register("values", "()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;", "")]
    public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment.CardArtType[] Values()
    {
        // Calls Java's values and converts the returned Java array into a managed CardArtType
        // array in Java's declaration order. TransferLocalRef frees the array reference after the
        // copy.
        return (CardArtType[])JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("values.()[Lcom/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(CardArtType));
    }

    /// <summary>
    /// Pairs the Java enum class name with CardArtType. Every static field read and method call
    /// above resolves through it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/CardArtType", typeof(CardArtType));
}
