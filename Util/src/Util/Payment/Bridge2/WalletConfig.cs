/*
 * Binds the Java class util/h/xy/bj/mb, exposing three of its static fields as read-only
 * properties (a byte array, a string and an int) and a public no-argument constructor that creates
 * a new Java instance. Each property reads the Java field again on every access through the
 * _members table declared at the end.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge2
{

	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.bj']/class[@name='mb']"
	[global::Android.Runtime.RegisterAttribute ("util/h/xy/bj/mb", DoNotGenerateAcw=true)]
	public sealed class WalletConfig : global::Java.Lang.Object {
		[global::Android.Runtime.RegisterAttribute ("ˊ")]
		public static global::System.Collections.Generic.IList<byte> Payload {
			get {
				// Wraps the Java byte[] field ˊ in a JavaArray<byte> list rather than copying it
				// into a managed array.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("ˊ.[B");
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˋ")]
		public static string? Title {
			get {
				// Returns a managed copy of the string, or null when the field is null; GetString
				// frees the local reference.
				global::Java.Interop.JniObjectReference __ret = _members.StaticFields.GetObjectValue ("ˋ.Ljava/lang/String;");
				return JNIEnv.GetString (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("ˏ")]
		public static int Revision {
			get {
				// Primitive field, so the value comes back directly with no reference to free.
				int __ret = _members.StaticFields.GetInt32Value ("ˏ.I");
				return __ret;
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal wrapper constructor the runtime uses for existing Java instances; the class is
		/// sealed, so no subclass can add another.
		/// </summary>
		internal WalletConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='util.h.xy.bj']/class[@name='mb']/constructor[@name='mb' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe WalletConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so no second instance is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object, binds it to this peer, and then completes construction, in
			// that order.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Member table for util/h/xy/bj/mb, used by the properties and the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bj/mb", typeof (WalletConfig));
	}
}
