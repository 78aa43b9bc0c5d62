/*
 * Wraps the Java class ralsalio/privomex/sdk/data/MscSettingsAuthentication as a managed peer with
 * three string settings, App, Preset and SubPreset. Construction and the two-way JNI plumbing
 * follow the same pattern as MscSettings: the constructors create and bind the Java object through
 * _members, and each property forwards to a Java getter or setter. The Register-named handlers
 * build cached delegates around static n_ callbacks for calls that arrive from Java. The
 * difference lies in the marshalling: strings are turned into Java strings with NewString and read
 * back with GetString, and each setter deletes the temporary Java string it made once the call
 * returns.
 */
using System;
using System.Text;
using Android.OS;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Org.Json;
using Debug = System.Diagnostics.Debug;

namespace Ralsalio.Privomex.Sdk.Data {
    // Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsAuthentication']"
    [global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/MscSettingsAuthentication", DoNotGenerateAcw=true)]
    public class MscSettingsAuthentication : global::Java.Lang.Object, global::Java.IO.ISerializable {

        /// <summary>
        /// Creates a fresh Java MscSettingsAuthentication with its no-argument constructor and
        /// attaches it to this peer.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe MscSettingsAuthentication () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java instance is already attached, so one managed peer never
            // ends up owning two Java objects.
            if (Handle != global::System.IntPtr.Zero)
                return;

            var __o = JniObjectReference.Invalid;
            
            // Using GetType() lets a managed subclass be created as its own Java type.
            __o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
            // This peer takes ownership of the new reference before construction is finished.
            SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
            // Must follow SetHandle, because completing construction uses the handle that was just
            // set.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }
        
        /// <summary>
        /// Builds the settings from a JSONObject handed unchanged to the Java constructor; null is
        /// passed as a Java null.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
        public unsafe MscSettingsAuthentication (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != global::System.IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // IntPtr.Zero stands for a null jsonObject.
                __args [0] = new JniArgumentValue (((global::Java.Lang.Object) jsonObject) == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
                var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", this.GetType (), __args);
                SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                // The argument array is reused so the finishing step sees the same constructor
                // argument.
                _members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
            } finally {
                // Holds jsonObject until the Java constructor is done with its handle, even if
                // construction throws.
                GC.KeepAlive (jsonObject);
            }
        }

        /// <summary>
        /// Cached delegate for Java-side calls to getApp, built lazily.
        /// </summary>
        static Delegate cb_getApp;
#pragma warning disable 0169
        /// <summary>
        /// Resolved by the name in the getApp Register attribute rather than by a direct call.
        /// </summary>
        static Delegate GetGetAppHandler ()
        {
            if (cb_getApp == null)
                cb_getApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApp);
            return cb_getApp;
        }

        /// <summary>
        /// Runs when Java calls getApp on a managed-backed object and returns the managed App value
        /// to Java as a new Java string.
        /// </summary>
        static IntPtr n_GetApp (IntPtr jnienv, IntPtr native__this)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString creates a new Java string local reference that becomes Java's return
            // value, so it is not deleted here.
            return global::Android.Runtime.JNIEnv.NewString (__this.App);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached delegate for Java-side calls to setApp.
        /// </summary>
        static Delegate cb_setApp_Ljava_lang_String_;

        static Delegate GetSetApp_Ljava_lang_String_Handler()
        {
            if (cb_setApp_Ljava_lang_String_ == null)
                cb_setApp_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetApp_Ljava_lang_String_);
            return cb_setApp_Ljava_lang_String_;
        }

        /// <summary>
        /// Handles setApp calls coming from Java by converting the Java string to a managed string
        /// and assigning it through the virtual App property.
        /// </summary>
        static void n_SetApp_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_app)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer because the string reference is the Java caller's argument; GetString
            // copies its characters and leaves the reference untouched.
            string? value = global::Android.Runtime.JNIEnv.GetString (native_app, JniHandleOwnership.DoNotTransfer);
            __this.App = value;
        }
        
        /// <summary>
        /// String setting kept on the Java side; each read produces a new managed string, and each
        /// write makes a temporary Java string.
        /// </summary>
        public virtual unsafe string? App {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsAuthentication']/method[@name='getApp' and count(parameter)=0]"
            [Register ("getApp", "()Ljava/lang/String;", "GetGetAppHandler")]
            get {
                const string __id = "getApp.()Ljava/lang/String;";
        
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef lets GetString free the returned local reference after copying
                // it into a managed string; a Java null comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsAuthentication']/method[@name='setApp' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setApp", "(Ljava/lang/String;)V", "GetSetApp_Ljava_lang_String_Handler")]
            set {
                const string __id = "setApp.(Ljava/lang/String;)V";
                // Created before the try block so the finally block only deletes a reference that
                // exists.
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    // The Java side receives only the handle, not the managed string.
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the temporary Java string whether or not setApp throws, so repeated
                    // writes do not pile up local references in this frame.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java-side calls to getPreset.
        /// </summary>
        static Delegate cb_getPreset;
#pragma warning disable 0169
        static Delegate GetGetPresetHandler ()
        {
            if (cb_getPreset == null)
                cb_getPreset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPreset);
            return cb_getPreset;
        }

        /// <summary>
        /// Java-to-managed getter for Preset; Java takes ownership of the string reference that is
        /// returned.
        /// </summary>
        static IntPtr n_GetPreset (IntPtr jnienv, IntPtr native__this)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString (__this.Preset);
        }
#pragma warning restore 0169

        static Delegate cb_setPreset_Ljava_lang_String_;

        static Delegate GetSetPreset_Ljava_lang_String_Handler()
        {
            if (cb_setPreset_Ljava_lang_String_ == null)
                cb_setPreset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetPreset_Ljava_lang_String_);
            return cb_setPreset_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter for Preset; the incoming reference stays owned by the caller.
        /// </summary>
        static void n_SetPreset_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_preset)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = global::Android.Runtime.JNIEnv.GetString (native_preset, JniHandleOwnership.DoNotTransfer);
            __this.Preset = value;
        }
        
        /// <summary>
        /// Second string setting, marshalled exactly like App.
        /// </summary>
        public virtual unsafe string? Preset {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsAuthentication']/method[@name='getPreset' and count(parameter)=0]"
            [Register ("getPreset", "()Ljava/lang/String;", "GetGetPresetHandler")]
            get {
                const string __id = "getPreset.()Ljava/lang/String;";
        
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The returned local reference is consumed by GetString.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsAuthentication']/method[@name='setPreset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setPreset", "(Ljava/lang/String;)V", "GetSetPreset_Ljava_lang_String_Handler")]
            set {
                const string __id = "setPreset.(Ljava/lang/String;)V";
                // Temporary Java copy of value, released in the finally block below.
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Releases the temporary string even when the Java call fails.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Cached delegate for Java-side calls to getSubPreset.
        /// </summary>
        static Delegate cb_getSubPreset;
#pragma warning disable 0169
        static Delegate GetGetSubPresetHandler ()
        {
            if (cb_getSubPreset == null)
                cb_getSubPreset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubPreset);
            return cb_getSubPreset;
        }

        /// <summary>
        /// Returns SubPreset to Java as a newly created Java string.
        /// </summary>
        static IntPtr n_GetSubPreset (IntPtr jnienv, IntPtr native__this)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JNIEnv.NewString (__this.SubPreset);
        }
#pragma warning restore 0169

        static Delegate cb_setSubPreset_Ljava_lang_String_;

        static Delegate GetSetSubPreset_Ljava_lang_String_Handler()
        {
            if (cb_setSubPreset_Ljava_lang_String_ == null)
                cb_setSubPreset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetSubPreset_Ljava_lang_String_);
            return cb_setSubPreset_Ljava_lang_String_;
        }

        /// <summary>
        /// Assigns a SubPreset value that comes from Java through the virtual managed property.
        /// </summary>
        static void n_SetSubPreset_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_subPreset)
        {
            global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.MscSettingsAuthentication> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? value = global::Android.Runtime.JNIEnv.GetString (native_subPreset, JniHandleOwnership.DoNotTransfer);
            __this.SubPreset = value;
        }
        
        /// <summary>
        /// Third string setting, with the same marshalling and ownership rules as App and Preset.
        /// </summary>
        public virtual unsafe string? SubPreset {
            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsAuthentication']/method[@name='getSubPreset' and count(parameter)=0]"
            [Register ("getSubPreset", "()Ljava/lang/String;", "GetGetSubPresetHandler")]
            get {
                const string __id = "getSubPreset.()Ljava/lang/String;";
        
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data']/class[@name='MscSettingsAuthentication']/method[@name='setSubPreset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setSubPreset", "(Ljava/lang/String;)V", "GetSetSubPreset_Ljava_lang_String_Handler")]
            set {
                const string __id = "setSubPreset.(Ljava/lang/String;)V";
                // Makes the Java string before entering the try block, so the DeleteLocalRef below
                // always has a reference to release.
                var native_value = global::Android.Runtime.JNIEnv.NewString (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Frees the temporary Java string after setSubPreset returns or throws.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }
        
        /// <summary>
        /// Lookup table for this class; the JNI name must match the Register attribute on the type
        /// for method resolution to work.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/MscSettingsAuthentication", typeof (MscSettingsAuthentication));

        /// <summary>
        /// Java class handle for MscSettingsAuthentication, hiding the inherited member of the same
        /// name.
        /// </summary>
        internal static new nint class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Points inherited members at this class's lookup table.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            // Java class used by the runtime when deciding how to dispatch calls on this peer.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Managed type paired with the threshold class.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Attaches this peer to an existing Java object without constructing one; transfer states
        /// who owns javaReference.
        /// </summary>
        protected MscSettingsAuthentication (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
    }
}
