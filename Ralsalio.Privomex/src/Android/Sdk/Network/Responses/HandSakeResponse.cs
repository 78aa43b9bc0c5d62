/*
 * Lets .NET code call a Java class that can be written to a Parcel, and lets Java calls reach .NET
 * overrides. Each Java method has a public virtual wrapper that calls it through JNI by a
 * "name.signature" key looked up in _members. It also has a static n_ callback and a lazily built
 * delegate, found through the handler name in the Register attribute, so a Java call on a managed
 * subclass lands in the override. Byte arrays, strings and objects cross as JNI handles and are
 * converted on each side. Instances come from a Parcel or a JSONObject.
 */
using Android.OS;
using Android.Runtime;
using Java.Interop;
using System;

namespace Ralsalio.Privomex.Android.Sdk.Network.Responses {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/responses/HandSakeResponse", DoNotGenerateAcw=true)]
	public class HandSakeResponse : global::Java.Lang.Object, global::Android.OS.IParcelable {
		/// <summary>
		/// Shared by every instance: holds the bound Java class and resolves and caches method IDs
		/// for the "name.signature" keys used below, so every wrapper and constructor in this class
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/responses/HandSakeResponse", typeof (HandSakeResponse));

		/// <summary>
		/// Returns the class handle held by _members rather than a new reference, so a caller must
		/// not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Tells the Java.Lang.Object base which member table to use, so base-class JNI calls
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, tells the base which Java class and managed type this
			// binding was made for, so calls on subclasses can be told apart from calls on this
			// type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer decides whether this peer takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected HandSakeResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field on every get and wraps it; TransferLocalRef hands the
			// fresh local reference to the wrapper so it is not leaked.
			get { return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		/// <summary>
		/// Delegate for Java's a() reaching .NET; stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_A;
#pragma warning disable 0169
		static Delegate GetAHandler ()
		{
			// Built once and reused. There is no lock, so two threads may each build one and the
			// later store wins, but both wrap the same n_A.
			if (cb_A == null) {
				cb_A = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_A));
			}
			return cb_A;
		}

		static IntPtr n_A (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for native__this without taking over Java's reference, calls
			// the possibly overridden A, and copies the managed bytes into a new Java array
			// returned as a local reference.
			return JNIEnv.NewArray (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HandSakeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).A());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/method[@name='a' and count(parameter)=0]"
		[global::Android.Runtime.Register ("a", "()[B", "GetAHandler")]
		public virtual unsafe byte[] A ()
		{
			const string __id = "a.()[B";
			
				// Dispatches virtually on the Java side, so a Java subclass's a() runs if the
				// object is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed byte[] and, through
				// TransferLocalRef, releases the returned local reference.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}
		static Delegate cb_B;
#pragma warning disable 0169
		static Delegate GetBHandler ()
		{
			if (cb_B == null) {
				cb_B = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_B));
			}
			return cb_B;
		}

		static IntPtr n_B (IntPtr jnienv, IntPtr native__this)
		{
			// ToLocalJniHandle turns the BigInteger peer back into a local reference that Java
			// owns once the callback returns.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HandSakeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).B());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/method[@name='b' and count(parameter)=0]"
		[global::Android.Runtime.Register ("b", "()Ljava/math/BigInteger;", "GetBHandler")]
		public virtual unsafe global::Java.Math.BigInteger B ()
		{
			const string __id = "b.()Ljava/math/BigInteger;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned BigInteger as a managed peer, taking over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		static Delegate cb_C;
#pragma warning disable 0169
		static Delegate GetCHandler ()
		{
			if (cb_C == null) {
				cb_C = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_C));
			}
			return cb_C;
		}

		static IntPtr n_C (IntPtr jnienv, IntPtr native__this)
		{
			// NewString makes a Java string from the managed result; the local reference goes back
			// to the Java caller.
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HandSakeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).C());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/method[@name='c' and count(parameter)=0]"
		[global::Android.Runtime.Register ("c", "()Ljava/lang/String;", "GetCHandler")]
		public virtual unsafe string C ()
		{
			const string __id = "c.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the Java string into a managed string and releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		static Delegate cb_D;
#pragma warning disable 0169
		static Delegate GetDHandler ()
		{
			if (cb_D == null) {
				cb_D = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_D));
			}
			return cb_D;
		}

		static IntPtr n_D (IntPtr jnienv, IntPtr native__this)
		{
			// Same conversion as n_C, for d().
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HandSakeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).D());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/method[@name='d' and count(parameter)=0]"
		[global::Android.Runtime.Register ("d", "()Ljava/lang/String;", "GetDHandler")]
		public virtual unsafe string D ()
		{
			const string __id = "d.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same as C: the Java string is copied and its local reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null) {
				cb_describeContents = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_DescribeContents));
			}
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// An int needs no handle conversion, so the override's result is returned as is.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HandSakeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			
				// Primitive result, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
		}

		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null) {
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_WriteToParcel_Landroid_os_Parcel_I));
			}
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// Entry point when Java calls writeToParcel on a managed subclass; both objects are
		/// borrowed from the Java caller.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HandSakeResponse __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HandSakeResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer because the Parcel reference belongs to the Java caller, which will
			// still use it.
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// A plain enum cast: flag bits not named in ParcelableWriteFlags pass through
			// unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Arguments live on the stack for the call only; a null Parcel is sent as a null
				// reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0's managed wrapper reachable until the Java call returns, so
				// finalization cannot release its handle mid-call.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/constructor[@name='HandSakeResponse' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe HandSakeResponse (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound to this peer, so no second
			// one is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Allocates the Java object for this.GetType(), so a managed subclass gets its own
				// Java class rather than the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", this.GetType (), __args);
				// The handle is set before the Java constructor runs in FinishCreateInstance, so
				// any override Java calls during construction finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HandSakeResponse']/constructor[@name='HandSakeResponse' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe HandSakeResponse (global::Org.Json.JSONObject p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same three-step creation as the Parcel constructor, but public and taking a
			// JSONObject.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSONObject wrapper alive until the Java constructor has finished with
				// its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
