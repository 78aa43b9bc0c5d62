/*
 * Exposes a Java class and its two nested classes, Mastercard and Visa, to managed code as
 * wrappers around JNI object handles. Each of the three classes keeps its own static
 * JniPeerMembers built from its JNI class name, and every override and class_ref read in that
 * class goes through it to reach the Java class. Mastercard also carries two string constants that
 * live only on the managed side. The nested classes can be created from C# through parameterless
 * constructors that create the Java object and bind it to the wrapper; the outer class has only
 * the handle-taking constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Payment.Engine
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='ProfileUpdatablePaths']"
    [global::Android.Runtime.Register("com/dalmevik/mfs/mwsdk/payment/engine/ProfileUpdatablePaths", DoNotGenerateAcw = true)]
    public class ProfileUpdatablePaths : global::Java.Lang.Object
    {
        /// <summary>
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// the wrapper takes over the given reference. With no public parameterless constructor,
        /// this is the only way an instance of the outer class comes into being.
        /// </summary>
        protected ProfileUpdatablePaths(System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(
            javaReference, transfer)
        {
        }

        /// <summary>
        /// JNI handle of the Java class, read from the shared _members; 'new' hides the base
        /// Object's member of the same name, so code in this type resolves its own Java class
        /// rather than java.lang.Object.
        /// </summary>
        internal static new System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the base Object the member cache it uses for JNI calls on this instance; if this
        /// returned the base cache, lookups would be made on the wrong Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        	get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, gives the base Object the class it compares an instance's
        /// runtime type against, so it can tell an exact instance of this type from a managed
        /// subclass when it chooses how to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass {
        	get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
        	get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Single per-type cache of JNI class and member lookups, keyed by the slash-separated Java
        /// name; that name must match the Java class exactly, or the first lookup fails at run time
        /// instead of at load.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/ProfileUpdatablePaths", typeof (ProfileUpdatablePaths));

        /// <summary>
        /// Nested Java class, registered with '$' because that is how the JVM names inner classes.
        /// Its two members are C# const fields, so their values are copied into every assembly that
        /// reads them, and changing one means rebuilding those callers.
        /// </summary>
        [Android.Runtime.Register("com/dalmevik/mfs/mwsdk/payment/engine/ProfileUpdatablePaths$Mastercard", DoNotGenerateAcw=true)]
        public class Mastercard : global::Java.Lang.Object
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='ProfileUpdatablePaths']/class[@name='Mastercard']/field[@name='APPLICATION_PREFERED_NAME_MAIN_AID']"
            [Register("APPLICATION_PREFERED_NAME_MAIN_AID")]
            public const string ApplicationPreferedNameMainAid = (string)"0101";

            // Metadata.xml XPath field reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='ProfileUpdatablePaths']/class[@name='Mastercard']/field[@name='ISSUER_DYNAMIC_DISCRETIONARY_DATA']"
            [Register("ISSUER_DYNAMIC_DISCRETIONARY_DATA")]
            public const string IssuerDynamicDiscretionaryData = (string)"0102";

            internal static new System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            	get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.IntPtr ThresholdClass {
            	get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
            	get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used when an existing Java object of this class reaches managed code; it adopts the
            /// given reference and creates no new Java object.
            /// </summary>
            protected Mastercard(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='ProfileUpdatablePaths']/class[@name='Mastercard']/constructor[@name='ProfileUpdatablePaths.Mastercard' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Mastercard () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base call leaves Handle at zero, so a nonzero value means a Java peer is
                // already attached to this wrapper, and returning here avoids creating and binding
                // a second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Passing GetType() instead of typeof(Mastercard) lets a managed subclass be
                    // created as its own runtime type. The call returns a local reference to the
                    // Java object it created or allocated.
                    var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    // Binds that reference to this wrapper before the Java constructor can run, so
                    // any call back into managed code during construction finds the peer;
                    // TransferLocalRef hands the local reference over to the wrapper.
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    // Finishes construction with the ()V constructor for the case where the start
                    // step only allocated the Java object; this must follow SetHandle.
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Kept separate from the outer class's cache because the nested class is a distinct
            /// Java class with its own '$' name.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/ProfileUpdatablePaths$Mastercard", typeof (Mastercard));
        }


        /// <summary>
        /// Same wrapper shape as Mastercard but without constants; its constructor follows the same
        /// start, bind and finish sequence.
        /// </summary>
        [Android.Runtime.Register("com/dalmevik/mfs/mwsdk/payment/engine/ProfileUpdatablePaths$Visa", DoNotGenerateAcw=true)]
        public class Visa : global::Java.Lang.Object
        {
            internal static new System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            	get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.IntPtr ThresholdClass {
            	get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
            	get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Adopts an existing Java Visa object's reference; no Java constructor runs.
            /// </summary>
            protected Visa(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {}

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.payment.engine']/class[@name='ProfileUpdatablePaths']/class[@name='Visa']/constructor[@name='ProfileUpdatablePaths.Visa' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe Visa () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Same guard as in Mastercard: when a Java peer is already attached, the wrapper
                // is left as it is.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // The three steps must keep this order; binding after FinishCreateInstance
                    // would leave the wrapper without a handle while the Java constructor runs.
                    var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }

            /// <summary>
            /// Cache for the Visa Java class; every override and the constructor above resolve
            /// their JNI lookups through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/payment/engine/ProfileUpdatablePaths$Visa", typeof (Visa));
        }
    }
}
