/*
 * Binds a managed peer to the Java class named in the Register attribute, so C# can create new
 * instances of it or wrap existing ones. Every handle and type lookup, here and in the other half
 * of this partial class, goes through the one static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='EncryptionUtil']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/util/EncryptionUtil", DoNotGenerateAcw=true)]
	public partial class EncryptionUtil : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='ralsalio.privomex.android.sdk.util']/class[@name='EncryptionUtil']/field[@name='SPONGYCASTLE_PROVIDER']"
		[Register ("SPONGYCASTLE_PROVIDER")]
		public const string SpongycastleProvider = (string) "SC";

		/// <summary>
		/// JNI class handle of the bound Java class, taken from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's actual type with this class and type when it decides
		/// how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected EncryptionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe EncryptionUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle is already attached when this peer is built for an existing Java object,
			// and returning here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get an instance of its own Java
			// class. SetHandle then takes ownership of the returned local reference.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Keyed by the Java class path. Method lookups use the __id strings, which must match the
		/// Java name and signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/util/EncryptionUtil", typeof (EncryptionUtil));
	}
}
