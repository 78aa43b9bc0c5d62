/*
 * Binds a Java class that implements the payment engine's terminal-information interface, so
 * managed code can build it from a byte array and query it. Every member goes through the one
 * _members table, which maps this managed type to its Java class and finds methods and fields by
 * name plus JNI signature. Each getter calls the Java method, receives a local JNI reference and
 * turns it into a managed peer or array. The nested constants class reads static byte-array fields
 * of the same Java class on demand.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.Payment.Bridge {

	[global::Android.Runtime.Register ("util/h/xy/bd/rb", DoNotGenerateAcw=true)]
	public sealed class TerminalInfo : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.IMasterCardTerminalInfo, global::Util.Payment.Bridge.IEngineOperation {

		/// <summary>
		/// Raw handle of the Java class, taken from the peer-members table; it hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Finds the Java class by its registered JNI name and caches method and field ids; the
		/// constructor, the getters and every constant below depend on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/bd/rb", typeof (TerminalInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports this binding's Java class and managed type to the
		/// base Java.Lang.Object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists without creating an object; transfer says
		/// whether this peer takes over that reference.
		/// </summary>
		internal TerminalInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object by calling its Java constructor that takes one byte[]
		/// argument.
		/// </summary>
		[Register (".ctor", "([B)V", "")]
		public unsafe TerminalInfo (byte[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a non-zero Handle here means a Java
			// object is already attached and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Copies p0 into a new Java byte[] held as a local reference, which the finally block
			// frees.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Creation runs in two steps: StartCreateInstance allocates the Java object for
				// the runtime type, SetHandle gives this peer the returned local reference, and
				// FinishCreateInstance then runs the Java constructor with the argument.
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				// Copies the Java array back into p0, so bytes the Java constructor changed reach
				// the caller, then frees the local reference; both are skipped when p0 is null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the JNI calls above are done with it.
				global::System.GC.KeepAlive (p0);
			}
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology TerminalTechnology {
			[Register ("getTerminalTechnology", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;", "")]
			get {
				const string __id = "getTerminalTechnology.()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalTechnology;";
				// The call returns a local reference; GetObject wraps it as a managed object and,
				// with TransferLocalRef, takes over freeing it. TerminalType and the engine-object
				// getters below follow the same pattern.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalTechnology> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType TerminalType {
			[Register ("getTerminalType", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;", "")]
			get {
				const string __id = "getTerminalType.()Lcom/dalmevik/mfs/mwsdk/payment/engine/TerminalType;";
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TerminalType> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A C# identifier cannot begin with a digit, so the managed name adds Get before the 2
		/// while binding the Java method get2TapSupported.
		/// </summary>
		[Register ("get2TapSupported", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported Get2TapSupported ()
		{
			const string __id = "get2TapSupported.()Lcom/dalmevik/mfs/mwsdk/payment/engine/TwoTapSupported;";
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.TwoTapSupported> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// JNIEnv.GetArray turns the returned Java byte[] into a managed byte[]; Getpdol below
		/// works the same way.
		/// </summary>
		[Register ("getCdol", "()[B", "")]
		public unsafe byte[] GetCdol ()
		{
			const string __id = "getCdol.()[B";
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("getcdcvmSupported", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CdcvmSupported GetcdcvmSupported ()
		{
			const string __id = "getcdcvmSupported.()Lcom/dalmevik/mfs/mwsdk/payment/engine/CdcvmSupported;";
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CdcvmSupported> (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getpdol", "()[B", "")]
		public unsafe byte[] Getpdol ()
		{
			const string __id = "getpdol.()[B";
			return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Exposes 25 static byte[] fields of the outer Java class, all read through the outer
		/// _members table and differing only in the field name, which is kept exactly as
		/// registered.
		/// </summary>
		public static class InterfaceConsts {
			
			[Register ("ʹ")]
			public static IList<byte> StaticBytes01 {
				get {
					// Each access makes a new static-field read through JNI and wraps the array as
					// IList<byte>, so a caller reading one value many times should keep the
					// result.
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʹ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ʻ")]
			public static IList<byte> StaticBytes02 {
				get {
					// The field id joins the registered name to .[B, the JNI type of byte[]; it
					// must match the Java field's declared type for the lookup to succeed.
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʻ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ʼ")]
			public static IList<byte> StaticBytes03 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʼ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ʽ")]
			public static IList<byte> StaticBytes04 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʽ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ʾ")]
			public static IList<byte> StaticBytes05 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʾ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ʿ")]
			public static IList<byte> StaticBytes06 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʿ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ˈ")]
			public static IList<byte> StaticBytes07 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˈ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ˉ")]
			public static IList<byte> StaticBytes08 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˉ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ˊ")]
			public static IList<byte> StaticBytes09 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˊ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ˋ")]
			public static IList<byte> StaticBytes10 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˋ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ˌ")]
			public static IList<byte> StaticBytes11 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˌ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ˍ")]
			public static IList<byte> StaticBytes12 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˍ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ˑ")]
			public static IList<byte> StaticBytes13 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˑ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ͺ")]
			public static IList<byte> StaticBytes14 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ͺ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ՙ")]
			public static IList<byte> StaticBytes15 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ՙ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("י")]
			public static IList<byte> StaticBytes16 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("י.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ـ")]
			public static IList<byte> StaticBytes17 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ـ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ᐝ")]
			public static IList<byte> StaticBytes18 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᐝ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ᐧ")]
			public static IList<byte> StaticBytes19 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᐧ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ᐨ")]
			public static IList<byte> StaticBytes20 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᐨ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ᴵ")]
			public static IList<byte> StaticBytes21 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᴵ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ᵢ")]
			public static IList<byte> StaticBytes22 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᵢ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ι")]
			public static IList<byte> StaticBytes23 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ι.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			[Register ("ﹳ")]
			public static IList<byte> StaticBytes24 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ﹳ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			/// <summary>
			/// The last constant; another one needs a new property whose Register name and field id
			/// use the same Java field name.
			/// </summary>
			[Register ("ﾞ")]
			public static IList<byte> StaticBytes25 {
				get {
					return JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ﾞ.[B").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
