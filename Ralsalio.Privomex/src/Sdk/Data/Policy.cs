/*
 * Wraps a Java settings object so managed code can read and change its flags, counts, URLs, dates,
 * nested objects and a list of authenticator factors. Each public property or method forwards to
 * the matching Java getter or setter through the static _members table, converting strings, Java
 * objects and lists across JNI on the way in and out. The reverse path runs through the static n_
 * methods: when a managed subclass overrides a member, Java calls the handler named in that
 * member's Register attribute. That handler lazily builds a delegate and caches it in a cb_ field,
 * and the delegate finds the managed peer and calls the property. Both public constructors create
 * the Java instance only when no handle is attached yet, and they attach the handle between
 * StartCreateInstance and FinishCreateInstance. Raw handles passed to Java are kept alive with
 * GC.KeepAlive, and string references created for setters are released in finally blocks.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Ralsalio.Privomex.Sdk.Data
{
    /// <summary>
    /// Ties this managed type to the Java class with the given JNI name. DoNotGenerateAcw stops the
    /// build from emitting a Java callable wrapper for this type itself, since the Java class
    /// already exists; managed subclasses still get their own wrapper.
    /// </summary>
    [Register("ralsalio/privomex/sdk/data/Policy", DoNotGenerateAcw = true)]
    public class Policy : Java.Lang.Object, Java.IO.ISerializable
    {
        /// <summary>
        /// Hides the base member of the same name and exposes the JNI class handle to other code in
        /// this assembly without needing an instance; it reads the same reference that
        /// ThresholdClass returns.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                // Taken from the static _members table, so the value is shared by every instance
                // and becomes available once the static field initializer at the end of the class
                // has run.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// These attributes keep the JNI lookup table out of debugger views and ordinary editor
        /// completion lists; it still matters to the interop runtime.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                // Returning the static table lets the base class's invocation helpers find the
                // method IDs for this class; all instances share the one table.
                return _members;
            }
        }

        /// <summary>
        /// Reports the Java class that this level of the managed hierarchy stands for, hidden from
        /// debugger views the same way as JniPeerMembers.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                // Same handle as class_ref, so the base class and other bindings see one class
                // reference.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Pairs with ThresholdClass by reporting the managed type registered with _members, which
        /// is Policy itself, not the runtime type of a subclass instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                // ManagedPeerType is the typeof(Policy) passed when _members is built at the end
                // of the class.
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object without creating one; the runtime uses this when GetObject
        /// needs a Policy wrapper for a handle. With TransferLocalRef the wrapper takes over the
        /// reference, and with DoNotTransfer it adds its own reference.
        /// </summary>
        protected Policy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds this constructor to the Java no-argument constructor, so a managed subclass's Java
        /// wrapper can chain to it.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Policy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The handle can already be set when a Java-side construction created this managed
            // peer first; creating a second Java object here would leave the first one without its
            // peer, so the constructor stops.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The JNI signature names the constructor: no parameters, void return. It also serves
            // as the cache key inside _members.
            const string __id = "()V";
            // Passing the runtime type matters. For an exact Policy, the Java constructor runs
            // here. For a managed subclass, an instance of the subclass's Java class is only
            // allocated here, and its constructor has not run yet.
            JniObjectReference __o = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The handle is attached before the Java constructor body runs, so any callback into
            // overridden members during construction finds this peer. TransferLocalRef lets the
            // wrapper take over the local reference returned by the start call.
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            // For a subclass this runs the Java constructor on the object allocated in the start
            // call. Both calls must use the same signature string and must come in this order.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Binds to the Java constructor that takes an org.json.JSONObject. A null argument is
        /// passed as Java null, and whatever the Java constructor does with it decides the outcome.
        /// </summary>
        [Register(".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe Policy(global::Org.Json.JSONObject? jsonObject) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same guard as the no-argument constructor: an already attached handle means the Java
            // object exists, so no second one is created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // The try/finally makes sure the JSON argument stays reachable even if construction
            // throws partway through.
            try {
                // A single stack slot holds the one constructor argument; it lives only for this
                // call, so nothing on the heap is allocated for the arguments.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // JNI reads IntPtr.Zero as Java null. Otherwise the wrapper's own handle is lent
                // to Java for the duration of the call, and ownership stays with jsonObject.
                __args [0] = new JniArgumentValue ((jsonObject == null) ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
                // Same two-step construction as the no-argument constructor, but with the JSON
                // argument passed along so the matching Java constructor is selected.
                JniObjectReference __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", ((object) this).GetType (), __args);
                // Attaches the peer before the constructor body runs, for the same reason as the
                // no-argument constructor.
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                // The signature and argument array must match the start call, since a subclass's
                // Java constructor is invoked here with them.
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V",  this, __args);
            } finally {
                // After its handle is copied into __args, jsonObject may have no further managed
                // use; KeepAlive stops the collector from finalizing it and releasing its Java
                // reference while Java is still reading that raw handle.
                global::System.GC.KeepAlive (jsonObject);
            }
        }

        /// <summary>
        /// Cached callback for Java calls to isActivationKeptOnDelete; it stays null until the
        /// runtime first asks for the handler.
        /// </summary>
        static Delegate? cb_isActivationKeptOnDelete;
#pragma warning disable 0169
        static Delegate GetIsActivationKeptOnDeleteHandler()
        {
            // JNINativeWrapper.CreateDelegate wraps n_IsActivationKeptOnDelete so that a managed
            // exception is carried back to Java instead of escaping through the native frame.
            if (cb_isActivationKeptOnDelete == null)
                cb_isActivationKeptOnDelete = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsActivationKeptOnDelete);
            // Holding the delegate in a static field keeps it reachable for as long as Java may
            // call through it, and later requests reuse the same instance.
            return cb_isActivationKeptOnDelete;
        }

        /// <summary>
        /// Entry point when Java calls the getter on an object whose managed peer overrides it;
        /// jnienv is the calling thread's JNI environment and native__this the receiver.
        /// </summary>
        static bool n_IsActivationKeptOnDelete(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because native__this is a local reference owned by the JNI
            // call frame. The null-forgiving operator reflects that an instance method's receiver
            // is never Java null. Reading the property dispatches to the managed override.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ActivationKeptOnDelete;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for Java calls to setActivationKeptOnDelete, filled lazily like
        /// cb_isActivationKeptOnDelete.
        /// </summary>
        static Delegate? cb_setActivationKeptOnDelete_Z;
#pragma warning disable 0169
        /// <summary>
        /// Named by the setter's Register attribute; built and cached once, then reused.
        /// </summary>
        static Delegate GetSetActivationKeptOnDelete_ZHandler()
        {
            if (cb_setActivationKeptOnDelete_Z == null)
                cb_setActivationKeptOnDelete_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetActivationKeptOnDelete_Z);
            return cb_setActivationKeptOnDelete_Z;
        }

        /// <summary>
        /// Java hands over the new flag as a plain boolean, so there is no reference to release.
        /// </summary>
        static void n_SetActivationKeptOnDelete_Z(IntPtr jnienv, IntPtr native__this, bool activationKeptOnDelete)
        {
            // Finds the managed peer for the Java receiver without taking over its reference.
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Assigning through the property routes into the subclass override of the setter.
            __this.ActivationKeptOnDelete = activationKeptOnDelete;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual so that subclasses can override it; the getter maps to isActivationKeptOnDelete
        /// and the setter to setActivationKeptOnDelete.
        /// </summary>
        public virtual unsafe bool ActivationKeptOnDelete
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='isActivationKeptOnDelete' and count(parameter)=0]"
            [Register("isActivationKeptOnDelete", "()Z", "GetIsActivationKeptOnDeleteHandler")]
            get {
                // The constant joins the Java method name and JNI signature; _members resolves the
                // method ID on first use and reuses it afterwards.
                const string __id = "isActivationKeptOnDelete.()Z";
                try {
                    // For an exact Policy this is a virtual Java call. For a managed subclass the
                    // runtime calls the Java implementation non-virtually, so a subclass override
                    // that calls base does not loop back into itself.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setActivationKeptOnDelete' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setActivationKeptOnDelete", "(Z)V", "GetSetActivationKeptOnDelete_ZHandler")]
            set {
                // The name and signature must match the Java setter exactly, or the method lookup
                // fails at call time.
                const string __id = "setActivationKeptOnDelete.(Z)V";
                try {
                    // One stack slot for the single boolean argument.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A C# true is passed as JNI boolean 1 and false as 0.
                    __args [0] = new JniArgumentValue (value);
                    // The call returns nothing; a Java exception thrown by the setter is raised in
                    // managed code.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for Java calls to getAllowedAppInstanceCount.
        /// </summary>
        static Delegate? cb_getAllowedAppInstanceCount;
#pragma warning disable 0169
        /// <summary>
        /// Named by the getter's Register attribute and resolved by name, like the other handlers.
        /// </summary>
        static Delegate GetGetAllowedAppInstanceCountHandler()
        {
            if (cb_getAllowedAppInstanceCount == null)
                cb_getAllowedAppInstanceCount = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetAllowedAppInstanceCount);
            return cb_getAllowedAppInstanceCount;
        }

        /// <summary>
        /// Returns the managed override's int straight back to Java as a 32-bit value.
        /// </summary>
        static int n_GetAllowedAppInstanceCount(IntPtr jnienv, IntPtr native__this)
        {
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AllowedAppInstanceCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setAllowedAppInstanceCount, created on first request.
        /// </summary>
        static Delegate? cb_setAllowedAppInstanceCount_I;
#pragma warning disable 0169
        static Delegate GetSetAllowedAppInstanceCount_IHandler()
        {
            if (cb_setAllowedAppInstanceCount_I == null)
                cb_setAllowedAppInstanceCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetAllowedAppInstanceCount_I);
            return cb_setAllowedAppInstanceCount_I;
        }

        /// <summary>
        /// The count arrives as a JNI int, so any 32-bit value, negative ones included, reaches the
        /// property unchanged.
        /// </summary>
        static void n_SetAllowedAppInstanceCount_I(IntPtr jnienv, IntPtr native__this, int allowedAppInstanceCount)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // No range check happens at this layer; the override receives exactly what Java
            // passed.
            __this.AllowedAppInstanceCount = allowedAppInstanceCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps to getAllowedAppInstanceCount and setAllowedAppInstanceCount; this wrapper adds no
        /// validation or caching.
        /// </summary>
        public virtual unsafe int AllowedAppInstanceCount
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getAllowedAppInstanceCount' and count(parameter)=0]"
            [Register("getAllowedAppInstanceCount", "()I", "GetGetAllowedAppInstanceCountHandler")]
            get {
                const string __id = "getAllowedAppInstanceCount.()I";
                try {
                    // Each read makes a fresh JNI call, so the value reflects the Java object's
                    // current state rather than a managed copy.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setAllowedAppInstanceCount' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setAllowedAppInstanceCount", "(I)V", "GetSetAllowedAppInstanceCount_IHandler")]
            set {
                const string __id = "setAllowedAppInstanceCount.(I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The int goes across as-is: setting 3 makes a later read through this
                    // property return whatever the Java setter stored for 3, with no conversion
                    // here.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getAuthenticatorFactorsSettings; the list property has no setter, so
        /// there is only this one handler.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactorsSettings;
#pragma warning disable 0169
        static Delegate GetGetAuthenticatorFactorsSettingsHandler()
        {
            if (cb_getAuthenticatorFactorsSettings == null)
                cb_getAuthenticatorFactorsSettings = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAuthenticatorFactorsSettings);
            return cb_getAuthenticatorFactorsSettings;
        }

        /// <summary>
        /// Returns a local reference to a Java list built from whatever list the managed override
        /// produces.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactorsSettings(IntPtr jnienv, IntPtr native__this)
        {
            // JavaList<T>.ToLocalJniHandle turns the override's IList into a Java list reference;
            // a list that already wraps a Java list can hand over that list's reference instead of
            // being copied.
            return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.ToLocalJniHandle(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.AuthenticatorFactorsSettings);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only list of authenticator factors whose Java return type is ArrayList; elements
        /// may be null, and so may the list itself.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor?>? AuthenticatorFactorsSettings
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getAuthenticatorFactorsSettings' and count(parameter)=0]"
            [Register("getAuthenticatorFactorsSettings", "()Ljava/util/ArrayList;", "GetGetAuthenticatorFactorsSettingsHandler")]
            get {
                // The signature shows that the Java getter returns an ArrayList, which is why
                // JavaList is used to wrap the result.
                const string __id = "getAuthenticatorFactorsSettings.()Ljava/util/ArrayList;";
                try {
                    // FromJniHandle takes over the returned local reference and wraps the Java
                    // list; a null Java result yields null instead of an empty list.
                    return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getCertDisclosureStatementUrl; read-only, so no setter handler
        /// exists.
        /// </summary>
        static Delegate? cb_getCertDisclosureStatementUrl;
#pragma warning disable 0169
        static Delegate GetGetCertDisclosureStatementUrlHandler()
        {
            if (cb_getCertDisclosureStatementUrl == null)
                cb_getCertDisclosureStatementUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCertDisclosureStatementUrl);
            return cb_getCertDisclosureStatementUrl;
        }

        /// <summary>
        /// Java receives a new string reference created from the managed override's value.
        /// </summary>
        static IntPtr n_GetCertDisclosureStatementUrl(IntPtr jnienv, IntPtr native__this)
        {
            // NewString creates a local reference as the return value, and JNI frees it when this
            // native method returns to Java.
            return global::Android.Runtime.JNIEnv.NewString(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CertDisclosureStatementUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only URL string that maps to getCertDisclosureStatementUrl.
        /// </summary>
        public virtual unsafe string? CertDisclosureStatementUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getCertDisclosureStatementUrl' and count(parameter)=0]"
            [Register("getCertDisclosureStatementUrl", "()Ljava/lang/String;", "GetGetCertDisclosureStatementUrlHandler")]
            get {
                // The signature declares a java.lang.String return, which GetString below
                // converts.
                const string __id = "getCertDisclosureStatementUrl.()Ljava/lang/String;";
                try {
                    // GetString copies the Java characters into a managed string and, because of
                    // TransferLocalRef, deletes the local reference; a null result stays null.
                    return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getCertTermsAndConditionsUrl, the second read-only URL.
        /// </summary>
        static Delegate? cb_getCertTermsAndConditionsUrl;
#pragma warning disable 0169
        static Delegate GetGetCertTermsAndConditionsUrlHandler()
        {
            // Lazily created on the first request from the runtime, then reused.
            if (cb_getCertTermsAndConditionsUrl == null)
                cb_getCertTermsAndConditionsUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCertTermsAndConditionsUrl);
            return cb_getCertTermsAndConditionsUrl;
        }

        static IntPtr n_GetCertTermsAndConditionsUrl(IntPtr jnienv, IntPtr native__this)
        {
            // Same conversion as the disclosure URL: the override's managed string becomes a new
            // Java string returned as a local reference.
            return global::Android.Runtime.JNIEnv.NewString(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.CertTermsAndConditionsUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only string mapped to getCertTermsAndConditionsUrl.
        /// </summary>
        public virtual unsafe string? CertTermsAndConditionsUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getCertTermsAndConditionsUrl' and count(parameter)=0]"
            [Register("getCertTermsAndConditionsUrl", "()Ljava/lang/String;", "GetGetCertTermsAndConditionsUrlHandler")]
            get {
                // The method name and signature form the lookup key inside _members.
                const string __id = "getCertTermsAndConditionsUrl.()Ljava/lang/String;";
                try {
                    // Copies the string and releases the local reference in one step, so repeated
                    // reads do not pile up references.
                    return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getCreation.
        /// </summary>
        static Delegate? cb_getCreation;
#pragma warning disable 0169
        static Delegate GetGetCreationHandler()
        {
            // Built once through JNINativeWrapper so that exceptions from an override are
            // marshalled back to Java.
            if (cb_getCreation == null)
                cb_getCreation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetCreation);
            return cb_getCreation;
        }

        /// <summary>
        /// Returns the Java object behind the managed Date that the override produced.
        /// </summary>
        static IntPtr n_GetCreation(IntPtr jnienv, IntPtr native__this)
        {
            // ToLocalJniHandle hands Java a new local reference to the Date's Java object; the
            // managed wrapper keeps its own reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle( Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Creation);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setCreation.
        /// </summary>
        static Delegate? cb_setCreation_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetCreation_Ljava_util_Date_Handler()
        {
            // Created on demand when a subclass overriding the Creation setter is registered.
            if (cb_setCreation_Ljava_util_Date_ == null)
                cb_setCreation_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetCreation_Ljava_util_Date_);
            return cb_setCreation_Ljava_util_Date_;
        }

        /// <summary>
        /// native_creation is a borrowed local reference to the Java Date, or zero when Java passes
        /// null.
        /// </summary>
        static void n_SetCreation_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_creation)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetObject with DoNotTransfer reuses an existing managed peer for that Java object or
            // creates a wrapper that keeps its own reference.
            global::Java.Util.Date? creation = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_creation, JniHandleOwnership.DoNotTransfer);
            // The override receives the wrapper, so it sees the same Java Date object that the
            // Java caller passed.
            __this.Creation = creation;
        }
#pragma warning restore 0169

        /// <summary>
        /// A java.util.Date, not a System.DateTime, so conversion to managed time types is left to
        /// callers.
        /// </summary>
        public virtual unsafe global::Java.Util.Date? Creation
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getCreation' and count(parameter)=0]"
            [Register("getCreation", "()Ljava/util/Date;", "GetGetCreationHandler")]
            get {
                // The signature shows a java.util.Date return.
                const string __id = "getCreation.()Ljava/util/Date;";
                try {
                    // TransferLocalRef hands the returned local reference to the wrapper; a Java
                    // null comes back as a C# null.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setCreation' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
            [Register("setCreation", "(Ljava/util/Date;)V", "GetSetCreation_Ljava_util_Date_Handler")]
            set {
                // Setter key; it must match the Java method's parameter type, java.util.Date.
                const string __id = "setCreation.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null Date is passed as Java null; otherwise the wrapper's handle is lent
                    // for the call.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until Java has finished with its raw handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getEnhancedSecurity, a read-only nested object.
        /// </summary>
        static Delegate? cb_getEnhancedSecurity;
#pragma warning disable 0169
        static Delegate GetGetEnhancedSecurityHandler()
        {
            // Lazily created on the first handler request.
            if (cb_getEnhancedSecurity == null)
                cb_getEnhancedSecurity = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetEnhancedSecurity);
            return cb_getEnhancedSecurity;
        }

        /// <summary>
        /// Returns the Java side of the nested object that the override produced.
        /// </summary>
        static IntPtr n_GetEnhancedSecurity(IntPtr jnienv, IntPtr native__this)
        {
            // Gives Java a fresh local reference to the EnhancedSecurityPolicy's Java object.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle( Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.EnhancedSecurity);
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only access to the nested EnhancedSecurityPolicy object; there is no setter.
        /// </summary>
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy? EnhancedSecurity
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getEnhancedSecurity' and count(parameter)=0]"
            [Register("getEnhancedSecurity", "()Lmorpho/privomex/sdk/data/EnhancedSecurityPolicy;", "GetGetEnhancedSecurityHandler")]
            get {
                // The signature's return type must name the Java class bound to
                // EnhancedSecurityPolicy, or the lookup fails.
                const string __id = "getEnhancedSecurity.()Lmorpho/privomex/sdk/data/EnhancedSecurityPolicy;";
                try {
                    // Wraps the returned object as EnhancedSecurityPolicy and takes over the local
                    // reference; Java null becomes null.
                    return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.EnhancedSecurityPolicy>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getId.
        /// </summary>
        static Delegate? cb_getId;
#pragma warning disable 0169
        static Delegate GetGetIdHandler()
        {
            // Built on demand through JNINativeWrapper, like the other handlers.
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// Returns the override's Id to Java as a new string reference.
        /// </summary>
        static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            // The new local reference is released by JNI when the native call returns.
            return global::Android.Runtime.JNIEnv.NewString(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Id);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setId.
        /// </summary>
        static Delegate? cb_setId_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetId_Ljava_lang_String_Handler()
        {
            // Created once, when the runtime first resolves the setter handler.
            if (cb_setId_Ljava_lang_String_ == null)
                cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetId_Ljava_lang_String_);
            return cb_setId_Ljava_lang_String_;
        }

        /// <summary>
        /// native_id is the Java string argument, borrowed for the duration of the call.
        /// </summary>
        static void n_SetId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer copies the characters without deleting the caller's reference, which
            // JNI still owns.
            string? id = global::Android.Runtime.JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            // Passes the copied string, possibly null, to the overriding setter.
            __this.Id = id;
        }
#pragma warning restore 0169

        /// <summary>
        /// String identifier with getter and setter; this layer accepts null and forwards it to
        /// Java unchanged.
        /// </summary>
        public virtual unsafe string? Id
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getId' and count(parameter)=0]"
            [Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                // Lookup key for the getter.
                const string __id = "getId.()Ljava/lang/String;";
                try {
                    // Converts and frees the returned Java string; every call goes to Java again.
                    return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
            set {
                // Lookup key for the setter.
                const string __id = "setId.(Ljava/lang/String;)V";
                // The Java string is created before the try, so the finally block only runs when
                // there is a reference to delete.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    // One stack slot for the string reference.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The local reference is passed as the argument; Java does not take ownership
                    // of it.
                    __args [0] = new JniArgumentValue (native_value);
                    // Invokes setId through the same virtual or non-virtual choice as the other
                    // setters.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deleted even if the Java call throws; a thread that stays in managed code
                    // would otherwise fill its limited table of JNI local references.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for isDisplayTerminalFriendlyName, a read-only flag.
        /// </summary>
        static Delegate? cb_isDisplayTerminalFriendlyName;
#pragma warning disable 0169
        static Delegate GetIsDisplayTerminalFriendlyNameHandler()
        {
            // Lazily created and reused.
            if (cb_isDisplayTerminalFriendlyName == null)
                cb_isDisplayTerminalFriendlyName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsDisplayTerminalFriendlyName);
            return cb_isDisplayTerminalFriendlyName;
        }

        /// <summary>
        /// Entry point when Java reads the flag on an overriding subclass.
        /// </summary>
        static bool n_IsDisplayTerminalFriendlyName(IntPtr jnienv, IntPtr native__this)
        {
            // The override's bool goes back to Java as a JNI boolean.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsDisplayTerminalFriendlyName;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only flag mapped to isDisplayTerminalFriendlyName; unlike ActivationKeptOnDelete,
        /// the managed name keeps the Is prefix.
        /// </summary>
        public virtual unsafe bool IsDisplayTerminalFriendlyName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='isDisplayTerminalFriendlyName' and count(parameter)=0]"
            [Register("isDisplayTerminalFriendlyName", "()Z", "GetIsDisplayTerminalFriendlyNameHandler")]
            get {
                // Key for the no-argument boolean getter.
                const string __id = "isDisplayTerminalFriendlyName.()Z";
                try {
                    // One JNI call per read; nothing is cached on the managed side.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for isDisplayTermsAndConditions.
        /// </summary>
        static Delegate? cb_isDisplayTermsAndConditions;
#pragma warning disable 0169
        static Delegate GetIsDisplayTermsAndConditionsHandler()
        {
            // Created through JNINativeWrapper on first request.
            if (cb_isDisplayTermsAndConditions == null)
                cb_isDisplayTermsAndConditions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsDisplayTermsAndConditions);
            return cb_isDisplayTermsAndConditions;
        }

        /// <summary>
        /// Java-to-managed path for the terms flag.
        /// </summary>
        static bool n_IsDisplayTermsAndConditions(IntPtr jnienv, IntPtr native__this)
        {
            // Resolves the peer without taking over the receiver reference, then reads the
            // overridden property.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsDisplayTermsAndConditions;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only flag mapped to isDisplayTermsAndConditions.
        /// </summary>
        public virtual unsafe bool IsDisplayTermsAndConditions
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='isDisplayTermsAndConditions' and count(parameter)=0]"
            [Register("isDisplayTermsAndConditions", "()Z", "GetIsDisplayTermsAndConditionsHandler")]
            get {
                // The name and signature must match the Java getter.
                const string __id = "isDisplayTermsAndConditions.()Z";
                try {
                    // Returns the Java boolean as a C# bool.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for isGenerateQCPNCert.
        /// </summary>
        static Delegate? cb_isGenerateQCPNCert;
#pragma warning disable 0169
        static Delegate GetIsGenerateQCPNCertHandler()
        {
            // Built once on demand.
            if (cb_isGenerateQCPNCert == null)
                cb_isGenerateQCPNCert = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsGenerateQCPNCert);
            return cb_isGenerateQCPNCert;
        }

        /// <summary>
        /// Java-to-managed path for the flag.
        /// </summary>
        static bool n_IsGenerateQCPNCert(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the possibly overridden property on the managed peer.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsGenerateQCPNCert;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-only flag mapped to isGenerateQCPNCert.
        /// </summary>
        public virtual unsafe bool IsGenerateQCPNCert
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='isGenerateQCPNCert' and count(parameter)=0]"
            [Register("isGenerateQCPNCert", "()Z", "GetIsGenerateQCPNCertHandler")]
            get {
                // Lookup key for the getter.
                const string __id = "isGenerateQCPNCert.()Z";
                try {
                    // Calls the Java getter on every read.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getIssuerLicenseUrl.
        /// </summary>
        static Delegate? cb_getIssuerLicenseUrl;
#pragma warning disable 0169
        static Delegate GetGetIssuerLicenseUrlHandler()
        {
            // Lazily created through JNINativeWrapper.
            if (cb_getIssuerLicenseUrl == null)
                cb_getIssuerLicenseUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetIssuerLicenseUrl);
            return cb_getIssuerLicenseUrl;
        }

        /// <summary>
        /// Returns the override's string to Java.
        /// </summary>
        static IntPtr n_GetIssuerLicenseUrl(IntPtr jnienv, IntPtr native__this)
        {
            // Creates the Java string that is returned; JNI frees the local reference afterwards.
            return global::Android.Runtime.JNIEnv.NewString(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IssuerLicenseUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setIssuerLicenseUrl.
        /// </summary>
        static Delegate? cb_setIssuerLicenseUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetIssuerLicenseUrl_Ljava_lang_String_Handler()
        {
            // Created once and kept in the static field so the delegate stays reachable.
            if (cb_setIssuerLicenseUrl_Ljava_lang_String_ == null)
                cb_setIssuerLicenseUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIssuerLicenseUrl_Ljava_lang_String_);
            return cb_setIssuerLicenseUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// The incoming string reference is borrowed from the JNI frame.
        /// </summary>
        static void n_SetIssuerLicenseUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_issuerLicenseUrl)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The characters are copied, and the caller's reference is left for JNI to free.
            string? issuerLicenseUrl = global::Android.Runtime.JNIEnv.GetString(native_issuerLicenseUrl, JniHandleOwnership.DoNotTransfer);
            // Hands the managed copy to the overriding setter.
            __this.IssuerLicenseUrl = issuerLicenseUrl;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write URL string mapped to getIssuerLicenseUrl and setIssuerLicenseUrl.
        /// </summary>
        public virtual unsafe string? IssuerLicenseUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getIssuerLicenseUrl' and count(parameter)=0]"
            [Register("getIssuerLicenseUrl", "()Ljava/lang/String;", "GetGetIssuerLicenseUrlHandler")]
            get {
                // Getter lookup key.
                const string __id = "getIssuerLicenseUrl.()Ljava/lang/String;";
                try {
                    // Copies the Java string and deletes the returned local reference.
                    return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setIssuerLicenseUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setIssuerLicenseUrl", "(Ljava/lang/String;)V", "GetSetIssuerLicenseUrl_Ljava_lang_String_Handler")]
            set {
                // Setter lookup key.
                const string __id = "setIssuerLicenseUrl.(Ljava/lang/String;)V";
                // Created outside the try, as in the Id setter, so the finally block never deletes
                // a reference that was not made.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Passes the new string reference as the single argument.
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Always releases the string reference, whether or not the Java setter throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getIssuerLogoUrl.
        /// </summary>
        static Delegate? cb_getIssuerLogoUrl;
#pragma warning disable 0169
        static Delegate GetGetIssuerLogoUrlHandler()
        {
            // Lazily built handler delegate.
            if (cb_getIssuerLogoUrl == null)
                cb_getIssuerLogoUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetIssuerLogoUrl);
            return cb_getIssuerLogoUrl;
        }

        /// <summary>
        /// Java-to-managed path for reading the logo URL.
        /// </summary>
        static IntPtr n_GetIssuerLogoUrl(IntPtr jnienv, IntPtr native__this)
        {
            // Returns a freshly created Java string.
            return global::Android.Runtime.JNIEnv.NewString(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IssuerLogoUrl);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setIssuerLogoUrl.
        /// </summary>
        static Delegate? cb_setIssuerLogoUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetIssuerLogoUrl_Ljava_lang_String_Handler()
        {
            // Created on first request and then reused.
            if (cb_setIssuerLogoUrl_Ljava_lang_String_ == null)
                cb_setIssuerLogoUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetIssuerLogoUrl_Ljava_lang_String_);
            return cb_setIssuerLogoUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the Java string argument as a borrowed reference.
        /// </summary>
        static void n_SetIssuerLogoUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_issuerLogoUrl)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the value without releasing the borrowed reference.
            string? issuerLogoUrl = global::Android.Runtime.JNIEnv.GetString(native_issuerLogoUrl, JniHandleOwnership.DoNotTransfer);
            // Forwards to the overriding setter.
            __this.IssuerLogoUrl = issuerLogoUrl;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write URL string mapped to getIssuerLogoUrl and setIssuerLogoUrl.
        /// </summary>
        public virtual unsafe string? IssuerLogoUrl
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getIssuerLogoUrl' and count(parameter)=0]"
            [Register("getIssuerLogoUrl", "()Ljava/lang/String;", "GetGetIssuerLogoUrlHandler")]
            get {
                // Getter lookup key.
                const string __id = "getIssuerLogoUrl.()Ljava/lang/String;";
                try {
                    // Converts and frees the returned reference.
                    return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setIssuerLogoUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setIssuerLogoUrl", "(Ljava/lang/String;)V", "GetSetIssuerLogoUrl_Ljava_lang_String_Handler")]
            set {
                // Setter lookup key.
                const string __id = "setIssuerLogoUrl.(Ljava/lang/String;)V";
                // A null value is handed to NewString as well; the reference it produces is passed
                // straight to Java.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // Invokes the Java setter with the string reference.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the local reference that NewString created.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for isKeyringDeletionAllowed.
        /// </summary>
        static Delegate? cb_isKeyringDeletionAllowed;
#pragma warning disable 0169
        static Delegate GetIsKeyringDeletionAllowedHandler()
        {
            // Lazily created handler delegate.
            if (cb_isKeyringDeletionAllowed == null)
                cb_isKeyringDeletionAllowed = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsKeyringDeletionAllowed);
            return cb_isKeyringDeletionAllowed;
        }

        /// <summary>
        /// Java-to-managed path for reading the flag.
        /// </summary>
        static bool n_IsKeyringDeletionAllowed(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the overridden property on the peer.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.KeyringDeletionAllowed;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setKeyringDeletionAllowed.
        /// </summary>
        static Delegate? cb_setKeyringDeletionAllowed_Z;
#pragma warning disable 0169
        static Delegate GetSetKeyringDeletionAllowed_ZHandler()
        {
            // Built once when first requested.
            if (cb_setKeyringDeletionAllowed_Z == null)
                cb_setKeyringDeletionAllowed_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetKeyringDeletionAllowed_Z);
            return cb_setKeyringDeletionAllowed_Z;
        }

        /// <summary>
        /// The flag arrives as a plain JNI boolean.
        /// </summary>
        static void n_SetKeyringDeletionAllowed_Z(IntPtr jnienv, IntPtr native__this, bool keyringDeletionAllowed)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the value to the overriding setter.
            __this.KeyringDeletionAllowed = keyringDeletionAllowed;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write flag mapped to isKeyringDeletionAllowed and setKeyringDeletionAllowed.
        /// </summary>
        public virtual unsafe bool KeyringDeletionAllowed
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='isKeyringDeletionAllowed' and count(parameter)=0]"
            [Register("isKeyringDeletionAllowed", "()Z", "GetIsKeyringDeletionAllowedHandler")]
            get {
                // Getter lookup key.
                const string __id = "isKeyringDeletionAllowed.()Z";
                try {
                    // Each read asks Java again.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setKeyringDeletionAllowed' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setKeyringDeletionAllowed", "(Z)V", "GetSetKeyringDeletionAllowed_ZHandler")]
            set {
                // Setter lookup key.
                const string __id = "setKeyringDeletionAllowed.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // true is passed as 1 and false as 0.
                    __args [0] = new JniArgumentValue (value);
                    // No managed state changes; only the Java object is updated.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for isKeyringMovedOnRoaming.
        /// </summary>
        static Delegate? cb_isKeyringMovedOnRoaming;
#pragma warning disable 0169
        static Delegate GetIsKeyringMovedOnRoamingHandler()
        {
            // Lazily created handler delegate.
            if (cb_isKeyringMovedOnRoaming == null)
                cb_isKeyringMovedOnRoaming = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsKeyringMovedOnRoaming);
            return cb_isKeyringMovedOnRoaming;
        }

        /// <summary>
        /// Java-to-managed path for the roaming flag.
        /// </summary>
        static bool n_IsKeyringMovedOnRoaming(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the overridden property.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.KeyringMovedOnRoaming;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setKeyringMovedOnRoaming.
        /// </summary>
        static Delegate? cb_setKeyringMovedOnRoaming_Z;
#pragma warning disable 0169
        static Delegate GetSetKeyringMovedOnRoaming_ZHandler()
        {
            // Created once on demand.
            if (cb_setKeyringMovedOnRoaming_Z == null)
                cb_setKeyringMovedOnRoaming_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetKeyringMovedOnRoaming_Z);
            return cb_setKeyringMovedOnRoaming_Z;
        }

        /// <summary>
        /// Receives the new flag from Java.
        /// </summary>
        static void n_SetKeyringMovedOnRoaming_Z(IntPtr jnienv, IntPtr native__this, bool keyringMovedOnRoaming)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards it to the overriding setter.
            __this.KeyringMovedOnRoaming = keyringMovedOnRoaming;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write flag mapped to isKeyringMovedOnRoaming and setKeyringMovedOnRoaming.
        /// </summary>
        public virtual unsafe bool KeyringMovedOnRoaming
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='isKeyringMovedOnRoaming' and count(parameter)=0]"
            [Register("isKeyringMovedOnRoaming", "()Z", "GetIsKeyringMovedOnRoamingHandler")]
            get {
                // Getter lookup key.
                const string __id = "isKeyringMovedOnRoaming.()Z";
                try {
                    // Returns the Java boolean.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setKeyringMovedOnRoaming' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setKeyringMovedOnRoaming", "(Z)V", "GetSetKeyringMovedOnRoaming_ZHandler")]
            set {
                // Setter lookup key.
                const string __id = "setKeyringMovedOnRoaming.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Packs the bool for JNI.
                    __args [0] = new JniArgumentValue (value);
                    // Calls the Java setter.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getKeyringVisualTemplate.
        /// </summary>
        static Delegate? cb_getKeyringVisualTemplate;
#pragma warning disable 0169
        static Delegate GetGetKeyringVisualTemplateHandler()
        {
            // Lazily created handler delegate.
            if (cb_getKeyringVisualTemplate == null)
                cb_getKeyringVisualTemplate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetKeyringVisualTemplate);
            return cb_getKeyringVisualTemplate;
        }

        /// <summary>
        /// Returns the Java side of the template object that the override produced.
        /// </summary>
        static IntPtr n_GetKeyringVisualTemplate(IntPtr jnienv, IntPtr native__this)
        {
            // Hands Java a new local reference to the template's Java object.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle( Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.KeyringVisualTemplate);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setKeyringVisualTemplate.
        /// </summary>
        static Delegate? cb_setKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_;
#pragma warning disable 0169
        static Delegate GetSetKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_Handler()
        {
            // Built once, when the runtime first resolves this setter's handler.
            if (cb_setKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_ == null)
                cb_setKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_);
            return cb_setKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_;
        }

        /// <summary>
        /// The template arrives as a borrowed reference, or zero for Java null.
        /// </summary>
        static void n_SetKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_(IntPtr jnienv, IntPtr native__this, IntPtr native_keyringVisualTemplate)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reuses or creates a managed KeyringVisualTemplate wrapper without taking over the
            // borrowed reference.
            global::Ralsalio.Privomex.Sdk.Data.KeyringVisualTemplate? keyringVisualTemplate = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.KeyringVisualTemplate>(native_keyringVisualTemplate, JniHandleOwnership.DoNotTransfer);
            // Passes the wrapper, possibly null, to the overriding setter.
            __this.KeyringVisualTemplate = keyringVisualTemplate;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write nested template object; each get returns a managed wrapper for whatever Java
        /// currently holds.
        /// </summary>
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.KeyringVisualTemplate? KeyringVisualTemplate
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getKeyringVisualTemplate' and count(parameter)=0]"
            [Register("getKeyringVisualTemplate", "()Lmorpho/privomex/sdk/data/KeyringVisualTemplate;", "GetGetKeyringVisualTemplateHandler")]
            get {
                // Getter lookup key; its return type must name the Java class bound to
                // KeyringVisualTemplate.
                const string __id = "getKeyringVisualTemplate.()Lmorpho/privomex/sdk/data/KeyringVisualTemplate;";
                try {
                    // Wraps the result and takes over its local reference; Java null gives null.
                    return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.KeyringVisualTemplate>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setKeyringVisualTemplate' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.KeyringVisualTemplate']]"
            [Register("setKeyringVisualTemplate", "(Lmorpho/privomex/sdk/data/KeyringVisualTemplate;)V", "GetSetKeyringVisualTemplate_Lmorpho_privomex_sdk_data_KeyringVisualTemplate_Handler")]
            set {
                // Setter lookup key.
                const string __id = "setKeyringVisualTemplate.(Lmorpho/privomex/sdk/data/KeyringVisualTemplate;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Java null is sent for a null template; otherwise the wrapper's handle is
                    // lent.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the template wrapper alive until the JNI call has used its handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getMscSettings.
        /// </summary>
        static Delegate? cb_getMscSettings;
#pragma warning disable 0169
        static Delegate GetGetMscSettingsHandler()
        {
            // Lazily created handler delegate.
            if (cb_getMscSettings == null)
                cb_getMscSettings = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMscSettings);
            return cb_getMscSettings;
        }

        /// <summary>
        /// Java-to-managed path returning the nested settings object.
        /// </summary>
        static IntPtr n_GetMscSettings(IntPtr jnienv, IntPtr native__this)
        {
            // Returns a new local reference to the MscSettings Java object from the override.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle( Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.MscSettings);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setMscSettings.
        /// </summary>
        static Delegate? cb_setMscSettings_Lmorpho_privomex_sdk_data_MscSettings_;
#pragma warning disable 0169
        static Delegate GetSetMscSettings_Lmorpho_privomex_sdk_data_MscSettings_Handler()
        {
            // Created once on demand.
            if (cb_setMscSettings_Lmorpho_privomex_sdk_data_MscSettings_ == null)
                cb_setMscSettings_Lmorpho_privomex_sdk_data_MscSettings_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetMscSettings_Lmorpho_privomex_sdk_data_MscSettings_);
            return cb_setMscSettings_Lmorpho_privomex_sdk_data_MscSettings_;
        }

        /// <summary>
        /// The settings object arrives as a borrowed reference.
        /// </summary>
        static void n_SetMscSettings_Lmorpho_privomex_sdk_data_MscSettings_(IntPtr jnienv, IntPtr native__this, IntPtr native_mscSettings)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps it as MscSettings without taking ownership; a zero handle gives null.
            global::Ralsalio.Privomex.Sdk.Data.MscSettings? mscSettings = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings>(native_mscSettings, JniHandleOwnership.DoNotTransfer);
            // Forwards to the overriding setter.
            __this.MscSettings = mscSettings;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write nested MscSettings object, with the same wrapping rules as
        /// KeyringVisualTemplate.
        /// </summary>
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.MscSettings? MscSettings
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getMscSettings' and count(parameter)=0]"
            [Register("getMscSettings", "()Lmorpho/privomex/sdk/data/MscSettings;", "GetGetMscSettingsHandler")]
            get {
                // Getter lookup key.
                const string __id = "getMscSettings.()Lmorpho/privomex/sdk/data/MscSettings;";
                try {
                    // Wraps the returned object and takes over the local reference.
                    return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettings>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setMscSettings' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.MscSettings']]"
            [Register("setMscSettings", "(Lmorpho/privomex/sdk/data/MscSettings;)V", "GetSetMscSettings_Lmorpho_privomex_sdk_data_MscSettings_Handler")]
            set {
                // Setter lookup key.
                const string __id = "setMscSettings.(Lmorpho/privomex/sdk/data/MscSettings;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes Java null; otherwise the handle is lent for the call.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the Java setter returns.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for isOTPRequeriedOnActivation.
        /// </summary>
        static Delegate? cb_isOTPRequeriedOnActivation;
#pragma warning disable 0169
        static Delegate GetIsOTPRequeriedOnActivationHandler()
        {
            // Lazily created handler delegate.
            if (cb_isOTPRequeriedOnActivation == null)
                cb_isOTPRequeriedOnActivation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsOTPRequeriedOnActivation);
            return cb_isOTPRequeriedOnActivation;
        }

        /// <summary>
        /// Java-to-managed path for the flag.
        /// </summary>
        static bool n_IsOTPRequeriedOnActivation(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the overridden property of the same name.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OTPRequeriedOnActivation;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setOTPRequeriedOnActivation.
        /// </summary>
        static Delegate? cb_setOTPRequeriedOnActivation_Z;
#pragma warning disable 0169
        static Delegate GetSetOTPRequeriedOnActivation_ZHandler()
        {
            // Built once on first request.
            if (cb_setOTPRequeriedOnActivation_Z == null)
                cb_setOTPRequeriedOnActivation_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetOTPRequeriedOnActivation_Z);
            return cb_setOTPRequeriedOnActivation_Z;
        }

        /// <summary>
        /// The parameter shares the property's name, which is why the next line qualifies the
        /// assignment through __this.
        /// </summary>
        static void n_SetOTPRequeriedOnActivation_Z(IntPtr jnienv, IntPtr native__this, bool OTPRequeriedOnActivation)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards the flag to the overriding setter.
            __this.OTPRequeriedOnActivation = OTPRequeriedOnActivation;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write flag mapped to isOTPRequeriedOnActivation and setOTPRequeriedOnActivation.
        /// </summary>
        public virtual unsafe bool OTPRequeriedOnActivation
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='isOTPRequeriedOnActivation' and count(parameter)=0]"
            [Register("isOTPRequeriedOnActivation", "()Z", "GetIsOTPRequeriedOnActivationHandler")]
            get {
                // Getter lookup key; the spelling must match the Java method.
                const string __id = "isOTPRequeriedOnActivation.()Z";
                try {
                    // Returns the Java boolean.
                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setOTPRequeriedOnActivation' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register("setOTPRequeriedOnActivation", "(Z)V", "GetSetOTPRequeriedOnActivation_ZHandler")]
            set {
                // Setter lookup key.
                const string __id = "setOTPRequeriedOnActivation.(Z)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Packs the flag as a JNI boolean.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getOtpActivationSize.
        /// </summary>
        static Delegate? cb_getOtpActivationSize;
#pragma warning disable 0169
        static Delegate GetGetOtpActivationSizeHandler()
        {
            // Lazily created handler delegate.
            if (cb_getOtpActivationSize == null)
                cb_getOtpActivationSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetOtpActivationSize);
            return cb_getOtpActivationSize;
        }

        /// <summary>
        /// Java-to-managed path returning the size.
        /// </summary>
        static int n_GetOtpActivationSize(IntPtr jnienv, IntPtr native__this)
        {
            // The override's int goes back to Java unchanged.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OtpActivationSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setOtpActivationSize.
        /// </summary>
        static Delegate? cb_setOtpActivationSize_I;
#pragma warning disable 0169
        static Delegate GetSetOtpActivationSize_IHandler()
        {
            // Created once on demand.
            if (cb_setOtpActivationSize_I == null)
                cb_setOtpActivationSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetOtpActivationSize_I);
            return cb_setOtpActivationSize_I;
        }

        /// <summary>
        /// The size arrives as a 32-bit JNI int.
        /// </summary>
        static void n_SetOtpActivationSize_I(IntPtr jnienv, IntPtr native__this, int otpActivationSize)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwarded without any range check at this layer.
            __this.OtpActivationSize = otpActivationSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write int; any bounds on the size are left to the Java side.
        /// </summary>
        public virtual unsafe int OtpActivationSize
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getOtpActivationSize' and count(parameter)=0]"
            [Register("getOtpActivationSize", "()I", "GetGetOtpActivationSizeHandler")]
            get {
                // Getter lookup key.
                const string __id = "getOtpActivationSize.()I";
                try {
                    // Returns the Java int.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setOtpActivationSize' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setOtpActivationSize", "(I)V", "GetSetOtpActivationSize_IHandler")]
            set {
                // Setter lookup key.
                const string __id = "setOtpActivationSize.(I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A value such as 6 is passed as the JNI int 6, with no conversion.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getOtpAuthorizationSize.
        /// </summary>
        static Delegate? cb_getOtpAuthorizationSize;
#pragma warning disable 0169
        static Delegate GetGetOtpAuthorizationSizeHandler()
        {
            // Lazily created handler delegate.
            if (cb_getOtpAuthorizationSize == null)
                cb_getOtpAuthorizationSize = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetOtpAuthorizationSize);
            return cb_getOtpAuthorizationSize;
        }

        /// <summary>
        /// Java-to-managed path returning the size.
        /// </summary>
        static int n_GetOtpAuthorizationSize(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the overridden property.
            return Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OtpAuthorizationSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setOtpAuthorizationSize.
        /// </summary>
        static Delegate? cb_setOtpAuthorizationSize_I;
#pragma warning disable 0169
        static Delegate GetSetOtpAuthorizationSize_IHandler()
        {
            // Created once on demand.
            if (cb_setOtpAuthorizationSize_I == null)
                cb_setOtpAuthorizationSize_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_SetOtpAuthorizationSize_I);
            return cb_setOtpAuthorizationSize_I;
        }

        /// <summary>
        /// Receives the new size from Java.
        /// </summary>
        static void n_SetOtpAuthorizationSize_I(IntPtr jnienv, IntPtr native__this, int otpAuthorizationSize)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Forwards it to the overriding setter.
            __this.OtpAuthorizationSize = otpAuthorizationSize;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write int mapped to getOtpAuthorizationSize and setOtpAuthorizationSize; no
        /// validation happens here.
        /// </summary>
        public virtual unsafe int OtpAuthorizationSize
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getOtpAuthorizationSize' and count(parameter)=0]"
            [Register("getOtpAuthorizationSize", "()I", "GetGetOtpAuthorizationSizeHandler")]
            get {
                // Getter lookup key.
                const string __id = "getOtpAuthorizationSize.()I";
                try {
                    // One JNI call per read.
                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setOtpAuthorizationSize' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("setOtpAuthorizationSize", "(I)V", "GetSetOtpAuthorizationSize_IHandler")]
            set {
                // Setter lookup key.
                const string __id = "setOtpAuthorizationSize.(I)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Packs the int argument.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        /// <summary>
        /// Cached callback for getProviderName.
        /// </summary>
        static Delegate? cb_getProviderName;
#pragma warning disable 0169
        static Delegate GetGetProviderNameHandler()
        {
            // Lazily created handler delegate.
            if (cb_getProviderName == null)
                cb_getProviderName = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetProviderName);
            return cb_getProviderName;
        }

        /// <summary>
        /// Java-to-managed path for the name.
        /// </summary>
        static IntPtr n_GetProviderName(IntPtr jnienv, IntPtr native__this)
        {
            // Returns a new Java string built from the override's value.
            return global::Android.Runtime.JNIEnv.NewString(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.ProviderName);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setProviderName.
        /// </summary>
        static Delegate? cb_setProviderName_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetProviderName_Ljava_lang_String_Handler()
        {
            // Created once on demand.
            if (cb_setProviderName_Ljava_lang_String_ == null)
                cb_setProviderName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetProviderName_Ljava_lang_String_);
            return cb_setProviderName_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the name as a borrowed string reference.
        /// </summary>
        static void n_SetProviderName_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_providerName)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the characters and leaves the reference to JNI.
            string? providerName = global::Android.Runtime.JNIEnv.GetString(native_providerName, JniHandleOwnership.DoNotTransfer);
            // Forwards to the overriding setter.
            __this.ProviderName = providerName;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write string mapped to getProviderName and setProviderName.
        /// </summary>
        public virtual unsafe string? ProviderName
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getProviderName' and count(parameter)=0]"
            [Register("getProviderName", "()Ljava/lang/String;", "GetGetProviderNameHandler")]
            get {
                // Getter lookup key.
                const string __id = "getProviderName.()Ljava/lang/String;";
                try {
                    // Converts the result and frees the local reference.
                    return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setProviderName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register("setProviderName", "(Ljava/lang/String;)V", "GetSetProviderName_Ljava_lang_String_Handler")]
            set {
                // Setter lookup key.
                const string __id = "setProviderName.(Ljava/lang/String;)V";
                // Created before the try so that cleanup only runs for a reference that exists.
                IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // Calls the Java setter with the string reference.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the local string reference even if the call throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached callback for getUpdate.
        /// </summary>
        static Delegate? cb_getUpdate;
#pragma warning disable 0169
        static Delegate GetGetUpdateHandler()
        {
            // Lazily created handler delegate.
            if (cb_getUpdate == null)
                cb_getUpdate = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetUpdate);
            return cb_getUpdate;
        }

        /// <summary>
        /// Returns the Java side of the Date that the override produced.
        /// </summary>
        static IntPtr n_GetUpdate(IntPtr jnienv, IntPtr native__this)
        {
            // Gives Java a new local reference to that Date.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle( Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Update);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for setUpdate.
        /// </summary>
        static Delegate? cb_setUpdate_Ljava_util_Date_;
#pragma warning disable 0169
        static Delegate GetSetUpdate_Ljava_util_Date_Handler()
        {
            // Created once on demand.
            if (cb_setUpdate_Ljava_util_Date_ == null)
                cb_setUpdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetUpdate_Ljava_util_Date_);
            return cb_setUpdate_Ljava_util_Date_;
        }

        /// <summary>
        /// The Date arrives as a borrowed reference, or zero for Java null.
        /// </summary>
        static void n_SetUpdate_Ljava_util_Date_(IntPtr jnienv, IntPtr native__this, IntPtr native_update)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps it as a Java.Util.Date without taking ownership.
            global::Java.Util.Date? update = global::Java.Lang.Object.GetObject<global::Java.Util.Date>(native_update, JniHandleOwnership.DoNotTransfer);
            // Forwards the wrapper to the overriding setter.
            __this.Update = update;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read-write java.util.Date, handled exactly like Creation.
        /// </summary>
        public virtual unsafe global::Java.Util.Date? Update
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getUpdate' and count(parameter)=0]"
            [Register("getUpdate", "()Ljava/util/Date;", "GetGetUpdateHandler")]
            get {
                // Getter lookup key.
                const string __id = "getUpdate.()Ljava/util/Date;";
                try {
                    // Wraps the result and takes over its local reference; Java null gives null.
                    return global::Java.Lang.Object.GetObject<global::Java.Util.Date>(_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='setUpdate' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
            [Register("setUpdate", "(Ljava/util/Date;)V", "GetSetUpdate_Ljava_util_Date_Handler")]
            set {
                // Setter lookup key.
                const string __id = "setUpdate.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes Java null; otherwise the Date's handle is lent.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the Date wrapper alive until Java has used its handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Cached callback for the one-argument lookup getAuthenticatorFactorSettings.
        /// </summary>
        static Delegate? cb_getAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the method's Register attribute and resolved by name when a subclass overrides
        /// GetAuthenticatorFactorSettings.
        /// </summary>
        static Delegate GetGetAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler()
        {
            // Built on first request through JNINativeWrapper, which carries exceptions back to
            // Java.
            if (cb_getAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ == null)
                cb_getAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_GetAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_);
            return cb_getAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_;
        }

        /// <summary>
        /// Java-to-managed path that takes a factor type and returns a factor; native_type is
        /// borrowed from the JNI frame.
        /// </summary>
        static IntPtr n_GetAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_(IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java type argument without taking ownership; it is null when Java passed
            // null.
            global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? type = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE>(native_type, JniHandleOwnership.DoNotTransfer);
            // The null-forgiving operator only affects compile-time warnings, so a null type still
            // reaches the override. The returned factor becomes a new local reference for Java.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle( __this.GetAuthenticatorFactorSettings(type!));
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='getAuthenticatorFactorSettings' and count(parameter)=1 and parameter[1][@type='ralsalio.privomex.sdk.data.authenticators.AuthenticatorFactor.TYPE']]"
        [Register("getAuthenticatorFactorSettings", "(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;", "GetGetAuthenticatorFactorSettings_Lmorpho_privomex_sdk_data_authenticators_IAuthenticatorFactor_TYPE_Handler")]
        public virtual unsafe global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor? GetAuthenticatorFactorSettings(global::Ralsalio.Privomex.Sdk.Data.Authenticators.AuthenticatorFactorTYPE? type)
        {
            // The signature takes a nested TYPE class from the authenticator package and returns a
            // factor interface; both must match the Java declaration.
            const string __id = "getAuthenticatorFactorSettings.(Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor$TYPE;)Lmorpho/privomex/sdk/data/authenticators/IAuthenticatorFactor;";
            try {
                // One stack slot for the type argument.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null type is passed as Java null; what the Java method returns then depends on
                // its implementation.
                __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                // __rm holds the local reference returned by Java.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps the result as IAuthenticatorFactor and takes over the local reference; a
                // Java null result comes back as null.
                return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.IAuthenticatorFactor>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the type wrapper reachable until Java has finished with its handle.
                global::System.GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Cached callback for gettransactionVisualUrl; this getter and the matching setter are
        /// exposed as methods, not as a property.
        /// </summary>
        static Delegate? cb_gettransactionVisualUrl;
#pragma warning disable 0169
        static Delegate GetGettransactionVisualUrlHandler()
        {
            // Lazily created handler delegate.
            if (cb_gettransactionVisualUrl == null)
                cb_gettransactionVisualUrl = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GettransactionVisualUrl);
            return cb_gettransactionVisualUrl;
        }

        /// <summary>
        /// Java-to-managed path that calls the overridable method.
        /// </summary>
        static IntPtr n_GettransactionVisualUrl(IntPtr jnienv, IntPtr native__this)
        {
            // The override's result becomes a new Java string returned to the caller.
            return global::Android.Runtime.JNIEnv.NewString(Java.Lang.Object.GetObject<Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GettransactionVisualUrl());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='gettransactionVisualUrl' and count(parameter)=0]"
        [Register("gettransactionVisualUrl", "()Ljava/lang/String;", "GetGettransactionVisualUrlHandler")]
        public virtual unsafe string? GettransactionVisualUrl()
        {
            // Lookup key; the lower-case letter after the get prefix must match the Java method
            // name exactly.
            const string __id = "gettransactionVisualUrl.()Ljava/lang/String;";
            try {
                // __rm holds the returned Java string reference.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // Copies the string and deletes the reference; null stays null.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Cached callback for settransactionVisualUrl.
        /// </summary>
        static Delegate? cb_settransactionVisualUrl_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSettransactionVisualUrl_Ljava_lang_String_Handler()
        {
            // Created once on demand.
            if (cb_settransactionVisualUrl_Ljava_lang_String_ == null)
                cb_settransactionVisualUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SettransactionVisualUrl_Ljava_lang_String_);
            return cb_settransactionVisualUrl_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the URL as a borrowed string reference.
        /// </summary>
        static void n_SettransactionVisualUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_transactionVisualUrl)
        {
            global::Ralsalio.Privomex.Sdk.Data.Policy __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Policy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the characters without releasing the caller's reference.
            string? transactionVisualUrl = global::Android.Runtime.JNIEnv.GetString(native_transactionVisualUrl, JniHandleOwnership.DoNotTransfer);
            // Calls the method rather than a property, so an override of SettransactionVisualUrl
            // receives the value.
            __this.SettransactionVisualUrl(transactionVisualUrl);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='Policy']/method[@name='settransactionVisualUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("settransactionVisualUrl", "(Ljava/lang/String;)V", "GetSettransactionVisualUrl_Ljava_lang_String_Handler")]
        public virtual unsafe void SettransactionVisualUrl(string? transactionVisualUrl)
        {
            // Lookup key for the setter method.
            const string __id = "settransactionVisualUrl.(Ljava/lang/String;)V";
            // Creates the argument string before the try, so the finally block always has a
            // reference to delete.
            IntPtr native_transactionVisualUrl = global::Android.Runtime.JNIEnv.NewString (transactionVisualUrl);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Passes the local reference; Java does not take ownership of it.
                __args [0] = new JniArgumentValue (native_transactionVisualUrl);
                // Invokes the Java method with the same dispatch rules as the property setters.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the string reference even if the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transactionVisualUrl);
            }
        }

        /// <summary>
        /// The single lookup table for this class, built from the JNI class name and
        /// typeof(Policy); every constructor, property and method above resolves and caches its
        /// Java method IDs through it, keyed by the name-and-signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/Policy", typeof (Policy));
    }
}
