/*
 * Wraps a Java comparator class so managed code can call its compare method and pass it wherever a
 * java.util.Comparator is expected. Compare hands both objects' JNI handles to the Java method and
 * returns its int; a null argument is sent as a Java null. When a managed subclass overrides
 * Compare, Java reaches it through a lazily built delegate to n_Compare, which turns the handles
 * back into managed objects. All lookups use the static _members table.
 */
#nullable restore
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Sdk.Data.Authenticators.Comparators {

	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators.comparators']/class[@name='SortComparatorsByRegistrationRequired']"
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/data/authenticators/comparators/SortComparatorsByRegistrationRequired", DoNotGenerateAcw=true)]
	public unsafe partial class SortComparatorsByRegistrationRequired : global::Java.Lang.Object, global::Java.Util.IComparator {
		/// <summary>
		/// JNI class handle from the shared _members table, the same for every instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The one static lookup table, shared by all instances, that maps JNI signatures to
		/// constructors and methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java comparator; transfer decides whether this wrapper owns the given
		/// reference.
		/// </summary>
		protected SortComparatorsByRegistrationRequired (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators.comparators']/class[@name='SortComparatorsByRegistrationRequired']/constructor[@name='SortComparatorsByRegistrationRequired' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public SortComparatorsByRegistrationRequired () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips construction when a Java object is already attached, such as when Java created
			// the instance first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes over the new local reference before FinishCreateInstance runs the Java
				// constructor on it.
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

#pragma warning restore 0169
		/// <summary>
		/// Delegate cached after its first creation so that Java-to-managed calls reuse it.
		/// </summary>
		static Delegate? cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			if (cb_compare_Ljava_lang_Object_Ljava_lang_Object_ is null)
				cb_compare_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_Compare_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_compare_Ljava_lang_Object_Ljava_lang_Object_;
		}

		/// <summary>
		/// Runs when Java calls compare on an object whose managed type overrides Compare; the int
		/// result goes straight back to Java.
		/// </summary>
		static int n_Compare_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_a, IntPtr native_b)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Sdk.Data.Authenticators.Comparators.SortComparatorsByRegistrationRequired> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer wraps the arguments without taking ownership, since the JNI caller
			// still holds those references.
			var a = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_a, JniHandleOwnership.DoNotTransfer)!;
			var b = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_b, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Compare (a, b);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.sdk.data.authenticators.comparators']/class[@name='SortComparatorsByRegistrationRequired']/method[@name='compare' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("compare", "(Ljava/lang/Object;Ljava/lang/Object;)I", "GetCompare_Ljava_lang_Object_Ljava_lang_Object_Handler")]
		public virtual unsafe int Compare (global::Java.Lang.Object? a, global::Java.Lang.Object? b)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null; whether that
				// is accepted is up to the Java compare method.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) a) == null ? IntPtr.Zero : ((global::Java.Lang.Object) a).Handle);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) b) == null ? IntPtr.Zero : ((global::Java.Lang.Object) b).Handle);
				// Returns Java's result unchanged: negative, zero or positive, as the Java
				// comparator defines.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("compare.(Ljava/lang/Object;Ljava/lang/Object;)I", this, __args);
			} finally {
				// Keeps both arguments alive until the JNI call returns, so their handles stay
				// valid during it.
				GC.KeepAlive (a);
				GC.KeepAlive (b);
			}
		}

		/// <summary>
		/// Binds this type to its JNI class name for every lookup above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/sdk/data/authenticators/comparators/SortComparatorsByRegistrationRequired", typeof (SortComparatorsByRegistrationRequired));
	}
}
