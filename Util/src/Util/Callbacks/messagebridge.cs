using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Util.Callbacks {
	/// <summary>
	/// DoNotGenerateAcw marks this as a binding to an existing Java class, so no Java wrapper class
	/// is generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/dg/e", DoNotGenerateAcw=true)]
	public class MessageBridge : global::Util.H.XY.CT.BridgeObject {

		static Delegate cb_FindEndpoint;
		static Delegate cb_DescribeTable_ZLjava_util_Hashtable_;

		[Register ("ʳ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointOne {
			get {
				// The id is the field name, a dot, then the JNI type descriptor; both must match
				// the Java field or the lookup fails at run time. Every property in this class
				// follows the same pattern.
				const string __id = "ʳ.Lutil/h/xy/ct/me;";

				// Each read goes through JNI and returns a fresh local reference; nothing is
				// cached, so a value changed on the Java side is visible at the next read.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives that reference to the wrapper, which releases it; a null
				// field yields a null result.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʴ")]
		public static global::Java.Util.Hashtable TableOne {
			get {
				const string __id = "ʴ.Ljava/util/Hashtable;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʹ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwo {
			get {
				const string __id = "ʹ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʼ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointThree {
			get {
				const string __id = "ʼ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʽ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointFour {
			get {
				const string __id = "ʽ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʾ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointFive {
			get {
				const string __id = "ʾ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ʿ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointSix {
			get {
				const string __id = "ʿ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˆ")]
		public static bool Flag {
			get {
				// Z is the JNI descriptor for boolean, so this field is read and written as a
				// primitive with no wrapper object.
				const string __id = "ˆ.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "ˆ.Z";

				// The setter writes the Java static field directly, with no locking around it.
				_members.StaticFields.SetValue (__id, value);
			}
		}

		[Register ("ˇ")]
		public static global::Java.Util.Hashtable TableTwo {
			get {
				const string __id = "ˇ.Ljava/util/Hashtable;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˈ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointSeven {
			get {
				const string __id = "ˈ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˉ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointEight {
			get {
				const string __id = "ˉ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˊ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointNine {
			get {
				const string __id = "ˊ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˌ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTen {
			get {
				const string __id = "ˌ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˍ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointEleven {
			get {
				const string __id = "ˍ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˎ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwelve {
			get {
				const string __id = "ˎ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˑ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointThirteen {
			get {
				const string __id = "ˑ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˡ")]
		public static global::Java.Util.Hashtable TableThree {
			get {
				const string __id = "ˡ.Ljava/util/Hashtable;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ˮ")]
		public static global::Java.Util.Hashtable TableFour {
			get {
				const string __id = "ˮ.Ljava/util/Hashtable;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ͺ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointFourteen {
			get {
				const string __id = "ͺ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ՙ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointFifteen {
			get {
				const string __id = "ՙ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("י")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointSixteen {
			get {
				const string __id = "י.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ـ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointSeventeen {
			get {
				const string __id = "ـ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ٴ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointEighteen {
			get {
				const string __id = "ٴ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ۥ")]
		public static global::Java.Util.Hashtable TableFive {
			get {
				const string __id = "ۥ.Ljava/util/Hashtable;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐝ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointNineteen {
			get {
				const string __id = "ᐝ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐧ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwenty {
			get {
				const string __id = "ᐧ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᐨ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentyOne {
			get {
				const string __id = "ᐨ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᑊ")]
		public static global::Java.Util.Hashtable TableSix {
			get {
				const string __id = "ᑊ.Ljava/util/Hashtable;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᴵ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentyTwo {
			get {
				const string __id = "ᴵ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵎ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentyThree {
			get {
				const string __id = "ᵎ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵔ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentyFour {
			get {
				const string __id = "ᵔ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ᵢ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentyFive {
			get {
				const string __id = "ᵢ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ι")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentySix {
			get {
				const string __id = "ι.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ⁱ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentySeven {
			get {
				const string __id = "ⁱ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﹳ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentyEight {
			get {
				const string __id = "ﹳ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﹶ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointTwentyNine {
			get {
				const string __id = "ﹶ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﹺ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointThirty {
			get {
				const string __id = "ﹺ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ｰ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointThirtyOne {
			get {
				const string __id = "ｰ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("ﾞ")]
		public static global::Util.H.XY.CT.CatalogEntry EndpointThirtyTwo {
			get {
				const string __id = "ﾞ.Lutil/h/xy/ct/me;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This Java class name must match the Register attribute on the class, because every field
		/// and method id above is looked up in that class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/dg/e", typeof (MessageBridge));

		/// <summary>
		/// The class handle belongs to _members, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members describe this exact bound type; the runtime compares against
			// them to tell a direct instance from a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// returned from a method, so it must stay even if nothing else calls it.
		/// </summary>
		protected MessageBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		protected unsafe MessageBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// When the runtime has already attached a Java object, for example while activating a
			// managed subclass created from Java, making another one here would leave two Java
			// objects for one wrapper, so construction stops.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than the declared type lets a managed subclass get its own
			// Java class instantiated, so its overrides are reachable from Java.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The peer handle has to be set before FinishCreateInstance runs the Java constructor,
			// so that any overridden method the constructor calls back into finds this managed
			// instance instead of creating a second wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[Register (".ctor", "(Lutil/h/xy/ct/rh;)V", "")]
		public unsafe MessageBridge (global::Util.H.XY.CT.ConfigHandle p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lutil/h/xy/ct/rh;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the argument's wrapper reachable until the JNI call has returned;
				// otherwise it could be collected and its handle released while Java still reads
				// it. A null argument reaches Java as null.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetFindEndpointHandler ()
		{
			// The marshaling delegate is created on first request and kept in a static field, so
			// it stays alive for as long as Java may call through it.
			if (cb_FindEndpoint == null)
				cb_FindEndpoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_FindEndpoint);
			return cb_FindEndpoint;
		}

		static IntPtr n_FindEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is a reference borrowed from the JNI call frame, so DoNotTransfer
			// leaves it for Java to release; the same holds for the table argument below.
			var __this = global::Java.Lang.Object.GetObject<global::Util.Callbacks.MessageBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives a new local reference that it owns; a null descriptor from the
			// override becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.FindEndpoint ());
		}

		/// <summary>
		/// The third argument names the handler method above; renaming either one breaks
		/// registration of managed overrides.
		/// </summary>
		[Register ("ʻ", "()Lutil/h/xy/ct/mf;", "GetFindEndpointHandler")]
		public override unsafe global::Util.H.XY.CT.Descriptor FindEndpoint ()
		{
			const string __id = "ʻ.()Lutil/h/xy/ct/mf;";

			// Virtual dispatch means a Java subclass that overrides this method runs its own
			// version rather than this class's.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.Descriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ˋ", "(Ljava/lang/Object;)Lutil/h/xy/dg/e;", "")]
		public static unsafe global::Util.Callbacks.MessageBridge FromObject (global::Java.Lang.Object p0)
		{
			const string __id = "ˋ.(Ljava/lang/Object;)Lutil/h/xy/dg/e;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Ownership of the returned reference passes to the wrapper; a null Java result
				// yields null.
				return global::Java.Lang.Object.GetObject<global::Util.Callbacks.MessageBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetDescribeTable_ZLjava_util_Hashtable_Handler ()
		{
			if (cb_DescribeTable_ZLjava_util_Hashtable_ == null)
				cb_DescribeTable_ZLjava_util_Hashtable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_L) n_DescribeTable_ZLjava_util_Hashtable_);
			return cb_DescribeTable_ZLjava_util_Hashtable_;
		}

		static IntPtr n_DescribeTable_ZLjava_util_Hashtable_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Util.Callbacks.MessageBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Hashtable> (native_p1, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.DescribeTable (p0, p1));
			return __ret;
		}

		[Register ("ˏ", "(ZLjava/util/Hashtable;)Ljava/lang/String;", "GetDescribeTable_ZLjava_util_Hashtable_Handler")]
		public virtual unsafe string DescribeTable (bool p0, global::Java.Util.Hashtable p1)
		{
			// The JNI signature must match the Java method exactly, with a boolean and a Hashtable
			// in and a String out, or the lookup fails at run time.
			const string __id = "ˏ.(ZLjava/util/Hashtable;)Ljava/lang/String;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a managed string and, with
				// TransferLocalRef, frees the local reference; a null Java result comes back as
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the table needs keeping alive; the bool is copied by value into the
				// argument block.
				global::System.GC.KeepAlive (p1);
			}
		}
	}
}
