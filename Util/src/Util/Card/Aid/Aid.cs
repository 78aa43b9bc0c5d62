/*
 * Wraps two Java classes as managed peers so C# code can create them and call their methods over
 * JNI. CardSession builds its Java object from a pair of peers and returns objects, three ints and
 * a card state through accessors. CardAid implements IAid: it builds its Java object from two
 * strings, an int and a lock status, and exposes the identifier, label, lock status and a revision
 * number. Every call resolves its Java method through the class's static _members table, using a
 * "name.signature" key. Each returned object reference is wrapped with TransferLocalRef, so the
 * managed wrapper takes over that local reference.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Util.Card.Aid {
	/// <summary>
	/// DoNotGenerateAcw means no Java callable wrapper is emitted for this type, so the named Java
	/// class must already exist in the app.
	/// </summary>
	[Register ("util/h/xy/e/a", DoNotGenerateAcw=true)]
	public sealed class CardSession : global::Java.Lang.Object {
		
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the interop layer which class this binding targets
		/// when it decides between virtual and non-virtual dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object; transfer states
		/// whether the wrapper takes ownership of javaReference.
		/// </summary>
		internal CardSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Lutil/h/xy/e/mb;Lutil/h/xy/e/rb;)V", "")]
		public unsafe CardSession (global::Util.Card.Aid.DigitizedCard p0, global::Util.Card.Aid.Rb p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the runtime activates this peer for a Java object that
			// exists; creating a second Java instance would then detach the peer from it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed as a null JNI reference; whether the Java constructor
				// accepts it is up to that constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lutil/h/xy/e/mb;Lutil/h/xy/e/rb;)V", GetType (), __args);
				// The handle must be bound before FinishCreateInstance runs the Java constructor,
				// so any call back into managed code during construction finds this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lutil/h/xy/e/mb;Lutil/h/xy/e/rb;)V", this, __args);
			} finally {
				// KeepAlive keeps both arguments reachable until the JNI call returns, so the Java
				// references copied into __args are not released early.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("ʼ", "()Lutil/h/xy/e/rf;", "")]
		public unsafe global::Util.Card.Aid.ProvisioningRequest GetConfig ()
		{
			// The call takes no arguments, so null is passed for the argument pointer; a null Java
			// result becomes a null managed reference.
			return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.ProvisioningRequest> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ʼ.()Lutil/h/xy/e/rf;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ˊ", "()Lutil/h/xy/e/mb;", "")]
		public unsafe global::Util.Card.Aid.DigitizedCard GetProcessor ()
		{
			return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.DigitizedCard> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˊ.()Lutil/h/xy/e/mb;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ˋ", "()I", "")]
		public unsafe int GetVersion ()
		{
			const string __id = "ˋ.()I";
			// An int result comes back as a plain value, so no reference has to be released.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("ˎ", "()Lutil/h/xy/e/rb;", "")]
		public unsafe global::Util.Card.Aid.Rb GetCallback ()
		{
			return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.Rb> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ˎ.()Lutil/h/xy/e/rb;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ˏ", "()I", "")]
		public unsafe int GetCount ()
		{
			const string __id = "ˏ.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		[Register ("ᐝ", "()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", "")]
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState GetCardState ()
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DigitalizedCardState> (_members.InstanceMethods.InvokeAbstractObjectMethod ("ᐝ.()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardState;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ι", "()I", "")]
		public unsafe int GetValue ()
		{
			const string __id = "ι.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
		
		/// <summary>
		/// One table per class caches the Java class and method IDs; each key string must match the
		/// Java method's name and signature exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/e/a", typeof (CardSession));
	}
	
	[Register ("util/h/xy/e/b", DoNotGenerateAcw=true)]
	public sealed class CardAid : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IAid {
		
		static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal CardAid (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;ILcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;)V", "")]
		public unsafe CardAid (string p0, string p1, int p2, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed strings are copied into new Java strings held as local references, which
			// the finally block releases.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// p3 is the only reference-typed argument, so it is the only one kept alive in the
				// finally block.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;ILcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;)V", this, __args);
			} finally {
				// The local references are freed once the constructor has returned; a JNI frame
				// holds a limited number of them, so repeated construction without this could
				// overflow that table.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p3);
			}
		}

		public unsafe string Aid {
			[Register ("getAid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getAid.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and releases the returned
				// local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLabel.()Ljava/lang/String;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter map to a separate Java getter and setter, each bound through its
		/// own Register attribute.
		/// </summary>
		public unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus LockStatus {
			[Register ("getLockStatus", "()Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;", "")]
			get {
				const string __id = "getLockStatus.()Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;";
		
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.AidLockStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLockStatus", "(Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;)V", "")]
			set {
				const string __id = "setLockStatus.(Lcom/dalmevik/mfs/mwsdk/dcm/Aid$LockStatus;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning null passes a null reference to the Java setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("ᐝ", "()I", "")]
		public unsafe int GetRevision ()
		{
			const string __id = "ᐝ.()I";
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}
		
		/// <summary>
		/// The class name here must match the Register attribute on the class, or the peer cannot
		/// resolve its Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/e/b", typeof (CardAid));
	}
}
