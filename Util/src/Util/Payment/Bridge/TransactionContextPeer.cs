namespace Util.Payment.Bridge {

	[global::Android.Runtime.Register ("util/h/xy/bd/re", DoNotGenerateAcw=true)]
	public class TransactionContextPeer : global::Java.Lang.Object, global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.ITransactionContext, global::Util.Payment.Bridge.IEngineOperation {
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		internal static new nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		protected TransactionContextPeer (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("util/h/xy/bd/re", typeof (TransactionContextPeer));

		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "External veneer")]
		public unsafe TransactionContextPeer (byte[] p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != global::System.IntPtr.Zero)
				return;

			global::System.IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((native_p0));
				var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
		static global::System.Delegate cb_getAid;
#pragma warning disable 0169
		static global::System.Delegate GetGetAidHandler ()
		{
			if (cb_getAid == null)
				cb_getAid = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAid));
			return cb_getAid;
		}

		static global::System.IntPtr n_GetAid (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Aid);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual string Aid {
			[global::Android.Runtime.Register ("getAid", "()Ljava/lang/String;", "GetGetAidHandler")]
			get {
				const string __id = "getAid.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		static global::System.Delegate cb_getAmount;
#pragma warning disable 0169
		static global::System.Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetAmount));
			return cb_getAmount;
		}

		static double n_GetAmount (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Amount;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual double Amount {
			[global::Android.Runtime.Register ("getAmount", "()D", "GetGetAmountHandler")]
			get {
				const string __id = "getAmount.()D";

				var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod (__id, this, null);
				return __rm;
			}
		}
		static global::System.Delegate cb_getDigitalizedCardStatus;
#pragma warning disable 0169
		static global::System.Delegate GetGetDigitalizedCardStatusHandler ()
		{
			if (cb_getDigitalizedCardStatus == null)
				cb_getDigitalizedCardStatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDigitalizedCardStatus));
			return cb_getDigitalizedCardStatus;
		}

		static global::System.IntPtr n_GetDigitalizedCardStatus (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DigitalizedCardStatus);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus DigitalizedCardStatus {
			[global::Android.Runtime.Register ("getDigitalizedCardStatus", "()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus;", "GetGetDigitalizedCardStatusHandler")]
			get {
				const string __id = "getDigitalizedCardStatus.()Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		static global::System.Delegate cb_getScheme;
#pragma warning disable 0169
		static global::System.Delegate GetGetSchemeHandler ()
		{
			if (cb_getScheme == null)
				cb_getScheme = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetScheme));
			return cb_getScheme;
		}

		static global::System.IntPtr n_GetScheme (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Scheme);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CardScheme Scheme {
			[global::Android.Runtime.Register ("getScheme", "()Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;", "GetGetSchemeHandler")]
			get {
				const string __id = "getScheme.()Lcom/dalmevik/mfs/mwsdk/payment/engine/CardScheme;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Payment.Engine.CardScheme> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}
		static global::System.Delegate cb_getTrxType;
#pragma warning disable 0169
		static global::System.Delegate GetGetTrxTypeHandler ()
		{
			if (cb_getTrxType == null)
				cb_getTrxType = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_B (n_GetTrxType));
			return cb_getTrxType;
		}

		static sbyte n_GetTrxType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.TrxType;
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual sbyte TrxType {
			[global::Android.Runtime.Register ("getTrxType", "()B", "GetGetTrxTypeHandler")]
			get {
				const string __id = "getTrxType.()B";

				var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
				return __rm;
			}
		}
		static global::System.Delegate cb_getCurrencyCode;
#pragma warning disable 0169
		static global::System.Delegate GetGetCurrencyCodeHandler ()
		{
			if (cb_getCurrencyCode == null)
				cb_getCurrencyCode = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCurrencyCode));
			return cb_getCurrencyCode;
		}

		static global::System.IntPtr n_GetCurrencyCode (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetCurrencyCode ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getCurrencyCode", "()[B", "GetGetCurrencyCodeHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual byte[] GetCurrencyCode ()
		{
			const string __id = "getCurrencyCode.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate cb_getRawAmount;
#pragma warning disable 0169
		static global::System.Delegate GetGetRawAmountHandler ()
		{
			if (cb_getRawAmount == null)
				cb_getRawAmount = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRawAmount));
			return cb_getRawAmount;
		}

		static global::System.IntPtr n_GetRawAmount (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetRawAmount ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getRawAmount", "()[B", "GetGetRawAmountHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual byte[] GetRawAmount ()
		{
			const string __id = "getRawAmount.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate cb_getTrxDate;
#pragma warning disable 0169
		static global::System.Delegate GetGetTrxDateHandler ()
		{
			if (cb_getTrxDate == null)
				cb_getTrxDate = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTrxDate));
			return cb_getTrxDate;
		}

		static global::System.IntPtr n_GetTrxDate (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetTrxDate ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getTrxDate", "()[B", "GetGetTrxDateHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual byte[] GetTrxDate ()
		{
			const string __id = "getTrxDate.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate cb_wipe;
#pragma warning disable 0169
		static global::System.Delegate GetWipeHandler ()
		{
			if (cb_wipe == null)
				cb_wipe = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Wipe));
			return cb_wipe;
		}

		static void n_Wipe (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Wipe ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("wipe", "()V", "GetWipeHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual void Wipe ()
		{
			const string __id = "wipe.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static global::System.Delegate cb_ApplyCardStatus;
#pragma warning disable 0169
		static global::System.Delegate GetApplyCardStatusHandler ()
		{
			if (cb_ApplyCardStatus == null)
				cb_ApplyCardStatus = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_ApplyCardStatus));
			return cb_ApplyCardStatus;
		}

		static void n_ApplyCardStatus (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus p0 = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ApplyCardStatus (p0);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˊ", "(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus;)V", "GetApplyCardStatusHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual void ApplyCardStatus (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCardStatus p0)
		{
			const string __id = "ˊ.(Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCardStatus;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static global::System.Delegate cb_GetTransactionData;
#pragma warning disable 0169
		static global::System.Delegate GetGetTransactionDataHandler ()
		{
			if (cb_GetTransactionData == null)
				cb_GetTransactionData = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTransactionData));
			return cb_GetTransactionData;
		}

		static global::System.IntPtr n_GetTransactionData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetTransactionData ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ˋ", "()[B", "GetGetTransactionDataHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual byte[] GetTransactionData ()
		{
			const string __id = "ˋ.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate cb_GetTransactionReference;
#pragma warning disable 0169
		static global::System.Delegate GetGetTransactionReferenceHandler ()
		{
			if (cb_GetTransactionReference == null)
				cb_GetTransactionReference = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTransactionReference));
			return cb_GetTransactionReference;
		}

		static global::System.IntPtr n_GetTransactionReference (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Util.Payment.Bridge.TransactionContextPeer __this = global::Java.Lang.Object.GetObject<global::Util.Payment.Bridge.TransactionContextPeer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetTransactionReference ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("ᐝ", "()[B", "GetGetTransactionReferenceHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Microsoft.Portability", "CA1416:Validate platform compatibility", Justification = "Bindings")]
		public unsafe virtual byte[] GetTransactionReference ()
		{
			const string __id = "ᐝ.()[B";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		public static class InterfaceConsts {

			[global::Android.Runtime.Register ("ʹ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes01 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʹ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʻ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes02 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʻ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʼ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes03 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʼ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʽ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes04 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʽ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʾ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes05 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʾ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ʿ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes06 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ʿ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˈ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes07 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˈ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˉ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes08 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˉ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˊ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes09 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˊ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˋ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes10 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˋ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˌ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes11 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˌ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˍ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes12 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˍ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ˑ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes13 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ˑ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ͺ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes14 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ͺ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ՙ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes15 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ՙ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("י")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes16 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("י.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ـ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes17 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ـ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᐝ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes18 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᐝ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᐧ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes19 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᐧ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᐨ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes20 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᐨ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᴵ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes21 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᴵ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ᵢ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes22 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ᵢ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ι")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes23 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ι.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ﹳ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes24 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ﹳ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ﾞ")]
			public static global::System.Collections.Generic.IList<byte> ConstantBytes25 {
				get {
					return global::Android.Runtime.JavaArray<byte>.FromJniHandle (_members.StaticFields.GetObjectValue ("ﾞ.[B").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
