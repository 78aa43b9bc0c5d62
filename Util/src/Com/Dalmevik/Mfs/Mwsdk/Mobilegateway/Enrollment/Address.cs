/*
 * Wraps a Java address object so C# code can read and write its city, country, two street lines,
 * postal code and state as string properties, each backed by a Java getter and setter. Outgoing
 * calls go through the shared _members table, which finds each Java method by its name and JNI
 * signature and invokes it on this object's handle. Each Register attribute also names a handler
 * that builds a cached delegate. When a managed subclass overrides a property, Java calls reach an
 * n_ method, which finds the managed object and runs the override. Strings cross the boundary as
 * JNI local references, and each path frees them or hands them over according to its ownership
 * flag.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.Enrollment;

/// <summary>
/// <para>The Address class contains information about a card holder's address. </para>
/// </summary>
/// <java-name>
/// com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/Address
/// </java-name>
[Register("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/Address", DoNotGenerateAcw = true)]
public class Address : Java.Lang.Object
{
    /// <summary>
    /// Cached callback delegates, one per Java accessor. Each stays null until its handler method
    /// first runs, and the same delegate is returned on every later call.
    /// </summary>
    private static Delegate cb_getCity;
    private static Delegate cb_setCity_Ljava_lang_String_;
    private static Delegate cb_getCountry;
    private static Delegate cb_setCountry_Ljava_lang_String_;
    private static Delegate cb_getLine1;
    private static Delegate cb_setLine1_Ljava_lang_String_;
    private static Delegate cb_getLine2;
    private static Delegate cb_setLine2_Ljava_lang_String_;
    private static Delegate cb_getPostalCode;
    private static Delegate cb_setPostalCode_Ljava_lang_String_;
    private static Delegate cb_getState;
    private static Delegate cb_setState_Ljava_lang_String_;

    /// <summary>
    /// JNI handle of the bound Java class, taken from _members so that every path uses the same
    /// class reference.
    /// </summary>
    internal static IntPtr class_ref
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    /// <summary>
    /// Gives the base Java.Lang.Object this class's member table, so inherited calls resolve
    /// against the Java class bound here rather than a base class.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    /// <summary>
    /// Both threshold members report the Java class and managed type bound in _members to the base
    /// class.
    /// </summary>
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
    /// Wraps a Java object that already exists. The transfer flag decides whether this wrapper
    /// takes over javaReference or leaves it with the caller.
    /// </summary>
    protected Address(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    /// <summary>
    /// <para>Constructs a new instance of the com.dalmevik.mfs.mwsdk.mobilegateway.enrollment.Address object.</para>
    /// </summary>
    [Register(".ctor", "()V", "")]
    public unsafe Address() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // The handle is already set when the Java side created this object first and is now
        // activating its managed peer. Returning here keeps one managed instance from being tied
        // to a second Java object.
        if (Handle != IntPtr.Zero)
        {
            return;
        }
        // Passing GetType() lets the runtime pick the Java class for the actual managed type,
        // which differs from Address when a subclass is being built.
        JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        // The reference from StartCreateInstance is local. TransferLocalRef makes the wrapper take
        // it over, so no separate delete follows.
        SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
        // Runs the no-argument Java constructor. It must come after SetHandle because it works on
        // this object's handle.
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    /// <summary>
    /// Connector named in the City getter's Register attribute. The runtime calls it when a managed
    /// subclass overriding City is registered with Java.
    /// </summary>
    private static Delegate GetGetCityHandler()
    {
        if (cb_getCity == null)
        {
            // CreateDelegate wraps n_GetCity so it can be registered as a native method.
            // _JniMarshal_PP_L matches its two pointer arguments and its object return.
            cb_getCity = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCity));
        }
        return cb_getCity;
    }

    /// <summary>
    /// Runs when Java calls getCity on an object whose managed type overrides City.
    /// </summary>
    private static IntPtr n_GetCity(IntPtr jnienv, IntPtr native__this)
    {
        // DoNotTransfer because the this reference belongs to the JNI caller and must not be freed
        // here.
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The new local reference is the return value handed back to Java, so it is not deleted
        // here.
        return JNIEnv.NewString(address.City);
    }

    private static Delegate GetSetCity_Ljava_lang_String_Handler()
    {
        if (cb_setCity_Ljava_lang_String_ == null)
        {
            cb_setCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCity_Ljava_lang_String_));
        }
        return cb_setCity_Ljava_lang_String_;
    }

    /// <summary>
    /// Runs when Java calls setCity on an overriding managed object.
    /// </summary>
    private static void n_SetCity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_city)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        // The argument reference is owned by the caller, so the text is copied without freeing the
        // reference.
        string city = JNIEnv.GetString(native_city, JniHandleOwnership.DoNotTransfer);
        // Assigning through the virtual property reaches the managed override of City.
        address.City = city;
    }

    /// <summary>
    /// <para>Returns the city component of the address.</para>
    /// </summary>
    /// <returns>
    /// <para>A String containing the city. </para>
    /// </returns>
    /// <java-name>
    /// getCity
    /// </java-name>
    public virtual unsafe string City
    {
        // Binds the getter to Java's getCity. The third argument names the connector used when a
        // subclass overrides it.
        [Register("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
        get
        {
            // The Java result is a local reference. TransferLocalRef lets GetString free it once
            // the text is copied into a C# string.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
        set
        {
            // Creates a Java string local reference from value, which this setter owns until the
            // finally block.
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                // One stack slot holds the single String argument. The pointer is valid only
                // within this call.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                // The key joins the Java method name and its JNI signature with a dot, and
                // _members looks up the method from it.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCity.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Runs even when the Java call throws, so every setter call frees its own local
                // reference and repeated calls do not pile up references.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Connector for getCountry, used the same way as the City one. The delegate is created on
    /// first use and then reused.
    /// </summary>
    private static Delegate GetGetCountryHandler()
    {
        if (cb_getCountry == null)
        {
            cb_getCountry = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetCountry));
        }
        return cb_getCountry;
    }

    /// <summary>
    /// Java-side entry for an overridden Country getter. The returned string reference passes to
    /// Java.
    /// </summary>
    private static IntPtr n_GetCountry(IntPtr jnienv, IntPtr native__this)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(address.Country);
    }

    private static Delegate GetSetCountry_Ljava_lang_String_Handler()
    {
        if (cb_setCountry_Ljava_lang_String_ == null)
        {
            cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetCountry_Ljava_lang_String_));
        }
        return cb_setCountry_Ljava_lang_String_;
    }

    /// <summary>
    /// Copies the caller-owned string and hands it to the managed Country setter.
    /// </summary>
    private static void n_SetCountry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_country)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string country = JNIEnv.GetString(native_country, JniHandleOwnership.DoNotTransfer);
        address.Country = country;
    }

    /// <summary>
    /// <para>Returns the country component of the address.</para>
    /// </summary>
    /// <returns>
    /// <para>A String containing the country. </para>
    /// </returns>
    /// <java-name>
    /// getCountry
    /// </java-name>
    public virtual unsafe string Country
    {
        [Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
        get
        {
            // The local result reference is freed by GetString after the copy.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getCountry.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
        set
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setCountry.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the string reference whether or not setCountry succeeded.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Connector for getLine1, cached after first use like the others.
    /// </summary>
    private static Delegate GetGetLine1Handler()
    {
        if (cb_getLine1 == null)
        {
            cb_getLine1 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLine1));
        }
        return cb_getLine1;
    }

    /// <summary>
    /// Java-side entry for an overridden Line1 getter, with the same ownership rules as n_GetCity.
    /// </summary>
    private static IntPtr n_GetLine1(IntPtr jnienv, IntPtr native__this)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(address.Line1);
    }

    private static Delegate GetSetLine1_Ljava_lang_String_Handler()
    {
        if (cb_setLine1_Ljava_lang_String_ == null)
        {
            cb_setLine1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLine1_Ljava_lang_String_));
        }
        return cb_setLine1_Ljava_lang_String_;
    }

    /// <summary>
    /// Copies the caller-owned argument and passes it to the managed Line1 setter.
    /// </summary>
    private static void n_SetLine1_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_line1)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string line1 = JNIEnv.GetString(native_line1, JniHandleOwnership.DoNotTransfer);
        address.Line1 = line1;
    }

    /// <summary>
    /// <para>Returns the first line of the street component of the address.</para>
    /// </summary>
    /// <returns>
    /// <para>A String containing the first line of the street. </para>
    /// </returns>
    /// <java-name>
    /// getLine1
    /// </java-name>
    public virtual unsafe string Line1
    {
        [Register("getLine1", "()Ljava/lang/String;", "GetGetLine1Handler")]
        get
        {
            // Reads the first street line through Java's getLine1. TransferLocalRef frees the
            // result after copying.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLine1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setLine1", "(Ljava/lang/String;)V", "GetSetLine1_Ljava_lang_String_Handler")]
        set
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                // Invokes setLine1 with the single prepared argument. The finally block frees the
                // reference afterwards.
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLine1.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Connector for getLine2, created once and reused.
    /// </summary>
    private static Delegate GetGetLine2Handler()
    {
        if (cb_getLine2 == null)
        {
            cb_getLine2 = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetLine2));
        }
        return cb_getLine2;
    }

    /// <summary>
    /// Java-side entry for an overridden Line2 getter.
    /// </summary>
    private static IntPtr n_GetLine2(IntPtr jnienv, IntPtr native__this)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(address.Line2);
    }

    private static Delegate GetSetLine2_Ljava_lang_String_Handler()
    {
        if (cb_setLine2_Ljava_lang_String_ == null)
        {
            cb_setLine2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetLine2_Ljava_lang_String_));
        }
        return cb_setLine2_Ljava_lang_String_;
    }

    /// <summary>
    /// Copies the caller-owned argument into the managed Line2 setter.
    /// </summary>
    private static void n_SetLine2_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_line2)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string line2 = JNIEnv.GetString(native_line2, JniHandleOwnership.DoNotTransfer);
        address.Line2 = line2;
    }

    /// <summary>
    /// <para>Returns the second line of the street component of the address.</para>
    /// </summary>
    /// <returns>
    /// <para>A String containing the second line of the street. </para>
    /// </returns>
    /// <java-name>
    /// getLine2
    /// </java-name>
    public virtual unsafe string Line2
    {
        [Register("getLine2", "()Ljava/lang/String;", "GetGetLine2Handler")]
        get
        {
            // Reads the second street line through Java's getLine2.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getLine2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setLine2", "(Ljava/lang/String;)V", "GetSetLine2_Ljava_lang_String_Handler")]
        set
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setLine2.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the string reference even if setLine2 threw.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Connector for getPostalCode, cached after first use.
    /// </summary>
    private static Delegate GetGetPostalCodeHandler()
    {
        if (cb_getPostalCode == null)
        {
            cb_getPostalCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetPostalCode));
        }
        return cb_getPostalCode;
    }

    /// <summary>
    /// Java-side entry for an overridden PostalCode getter. The new reference is handed to Java.
    /// </summary>
    private static IntPtr n_GetPostalCode(IntPtr jnienv, IntPtr native__this)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(address.PostalCode);
    }

    private static Delegate GetSetPostalCode_Ljava_lang_String_Handler()
    {
        if (cb_setPostalCode_Ljava_lang_String_ == null)
        {
            cb_setPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetPostalCode_Ljava_lang_String_));
        }
        return cb_setPostalCode_Ljava_lang_String_;
    }

    /// <summary>
    /// Copies the caller-owned argument into the managed PostalCode setter.
    /// </summary>
    private static void n_SetPostalCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_postalCode)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string postalCode = JNIEnv.GetString(native_postalCode, JniHandleOwnership.DoNotTransfer);
        address.PostalCode = postalCode;
    }

    /// <summary>
    /// <para>Returns the postal code component of the address.</para>
    /// </summary>
    /// <returns>
    /// <para>A String containing the postal code. </para>
    /// </returns>
    /// <java-name>
    /// getPostalCode
    /// </java-name>
    public virtual unsafe string PostalCode
    {
        [Register("getPostalCode", "()Ljava/lang/String;", "GetGetPostalCodeHandler")]
        get
        {
            // Reads the postal code through Java's getPostalCode. The result is text, so any
            // leading zeros are preserved.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getPostalCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setPostalCode", "(Ljava/lang/String;)V", "GetSetPostalCode_Ljava_lang_String_Handler")]
        set
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setPostalCode.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the string reference whether or not setPostalCode succeeded.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Connector for getState, cached after first use.
    /// </summary>
    private static Delegate GetGetStateHandler()
    {
        if (cb_getState == null)
        {
            cb_getState = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetState));
        }
        return cb_getState;
    }

    /// <summary>
    /// Java-side entry for an overridden State getter.
    /// </summary>
    private static IntPtr n_GetState(IntPtr jnienv, IntPtr native__this)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(address.State);
    }

    private static Delegate GetSetState_Ljava_lang_String_Handler()
    {
        if (cb_setState_Ljava_lang_String_ == null)
        {
            cb_setState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_SetState_Ljava_lang_String_));
        }
        return cb_setState_Ljava_lang_String_;
    }

    /// <summary>
    /// Copies the caller-owned argument into the managed State setter.
    /// </summary>
    private static void n_SetState_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_state)
    {
        Address address = GetObject<Address>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string state = JNIEnv.GetString(native_state, JniHandleOwnership.DoNotTransfer);
        address.State = state;
    }

    /// <summary>
    /// <para>Returns the state component of the address.</para>
    /// </summary>
    /// <returns>
    /// <para>A String containing the state. </para>
    /// </returns>
    /// <java-name>
    /// getState
    /// </java-name>
    public virtual unsafe string State
    {
        [Register("getState", "()Ljava/lang/String;", "GetGetStateHandler")]
        get
        {
            // Reads the state through Java's getState, freeing the local result after the copy.
            return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getState.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
        [Register("setState", "(Ljava/lang/String;)V", "GetSetState_Ljava_lang_String_Handler")]
        set
        {
            IntPtr nativeValue = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValue);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setState.(Ljava/lang/String;)V", this, args);
            }
            finally
            {
                // Frees the string reference even if setState threw.
                JNIEnv.DeleteLocalRef(nativeValue);
            }
        }
    }

    /// <summary>
    /// Pairs the Java class name with Address, and every call in this class resolves its class
    /// handle and methods through it. As a static readonly field it is built once in the type
    /// initializer, before any member can use it.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/dalmevik/mfs/mwsdk/mobilegateway/enrollment/Address", typeof(Address));
}
