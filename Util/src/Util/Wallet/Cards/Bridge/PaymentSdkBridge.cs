/*
 * Lets managed code call the static methods of the Java class util/h/xy/h/mb using .NET types.
 * Strings, PaymentType, RequestContext and booleans go in. Results come back as bool, string,
 * byte[], string[], IList<string>, JSONArray or bound peers such as IAsyncResult, DigitizedCard
 * and CardSession. Every call finds its Java method through _members, using a key of Java name
 * plus JNI signature. Because of that key, several wrappers share one Java name such as ˋ or ᐝ and
 * differ only by signature. Each returned local reference is passed with TransferLocalRef to a
 * conversion helper that takes it over, while the Java strings this code creates are freed in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Util.Wallet.Cards.Bridge {

	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.h']/class[@name='mb']"
	[global::Android.Runtime.Register ("util/h/xy/h/mb", DoNotGenerateAcw=true)]
	public sealed class PaymentSdkBridge : global::Java.Lang.Object {
		/// <summary>
		/// Resolved through _members, so it names util/h/xy/h/mb; new hides the inherited
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class JNI calls on an instance of this type use this table rather than the one
			// for java.lang.Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both overrides read _members, so they always agree on the Java class and managed
			// type.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states who owns javaReference
		/// afterwards.
		/// </summary>
		internal PaymentSdkBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The string must match the Java class in the Register attribute, or the first member
		/// lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("util/h/xy/h/mb", typeof (PaymentSdkBridge));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PaymentSdkBridge () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Nonzero when the peer is attached to a Java object that already exists; creating a
			// new one here would leave two Java instances.
			if (Handle != IntPtr.Zero)
				return;

			// The start step yields the new reference, SetHandle takes it over, and the finish
			// step completes construction once this peer holds the handle.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// The Java method returns a JNI boolean, which InvokeBooleanMethod turns straight into a
		/// bool, so the result holds no reference to free.
		/// </summary>
		[global::Android.Runtime.Register ("ʼ", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsCardSupported (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("ʼ.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Shares the Java name ˊ with RequestCardAsync; the one-string signature picks this
		/// overload.
		/// </summary>
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult QueryCardAsync (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				// GetObject wraps the returned reference as an IAsyncResult and, with
				// TransferLocalRef, takes the local reference over.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// p1 binds the Java class util/h/xy/e/ra named in the signature; its handle is passed, or
		/// a null reference when p1 is null.
		/// </summary>
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/String;Lutil/h/xy/e/ra;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult RequestCardAsync (string p0, global::Util.Card.Aid.RequestContext p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Ljava/lang/String;Lutil/h/xy/e/ra;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1 reachable until Java has returned, so its handle stays valid during the
				// call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// GetString builds a .NET string from the returned Java string and, with TransferLocalRef,
		/// frees that local reference.
		/// </summary>
		[global::Android.Runtime.Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/String;", "")]
		public static unsafe string DescribePaymentType (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The signature returns util/h/xy/e/mb, a different class from this bridge's
		/// util/h/xy/h/mb, and it is wrapped here as DigitizedCard.
		/// </summary>
		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/String;)Lutil/h/xy/e/mb;", "")]
		public static unsafe global::Util.Card.Aid.DigitizedCard LoadRecord (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Ljava/lang/String;)Lutil/h/xy/e/mb;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.DigitizedCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// GetArray reads the returned Java byte array into a managed array; typeof(byte) gives the
		/// element type that the byte[] cast relies on.
		/// </summary>
		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)[B", "")]
		public static unsafe byte[] GetPaymentData (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)[B", __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// p2 is passed as a JNI boolean; the trailing Z in the three-argument signature separates
		/// this from the other ˋ overloads.
		/// </summary>
		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Z)Lutil/h/xy/e/a;", "")]
		public static unsafe global::Util.Card.Aid.CardSession CreatePaymentSession (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1, bool p2)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Z)Lutil/h/xy/e/a;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.CardSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// There is no try/finally because the only argument is a bool and GetArray takes over the
		/// result reference.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ", "(Z)[Ljava/lang/String;", "")]
		public static unsafe string[] ListSupportedIds (bool p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("ˎ.(Z)[Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Java returns a plain boolean, so only p0 needs keeping alive.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Z", "")]
		public static unsafe bool CanUsePaymentType (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("ˎ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Both the argument and the result are Java strings: finally frees the argument reference,
		/// and GetString frees the result reference.
		/// </summary>
		[global::Android.Runtime.Register ("ˎ", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ResolveCardToken (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˎ.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// With no arguments, null is passed as the argument pointer; GetObject wraps the returned
		/// org.json.JSONArray reference.
		/// </summary>
		[global::Android.Runtime.Register ("ˏ", "()Lorg/json/JSONArray;", "")]
		public static unsafe global::Org.Json.JSONArray GetCardsJson ()
		{
			return global::Java.Lang.Object.GetObject<global::Org.Json.JSONArray> (_members.StaticMethods.InvokeObjectMethod ("ˏ.()Lorg/json/JSONArray;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same argument handling as ResolveCardToken, but the result is a java.util.List.
		/// </summary>
		[global::Android.Runtime.Register ("ˏ", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<string> GetLinkedCardIds (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˏ.(Ljava/lang/String;)Ljava/util/List;", __args);
				// JavaList<string>.FromJniHandle wraps the returned java.util.List, takes over its
				// local reference and exposes it as IList<string>.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Works like ListSupportedIds but takes no arguments, so null is passed as the argument
		/// pointer.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "()[Ljava/lang/String;", "")]
		public static unsafe string[] GetAllNames ()
		{
			return (string[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("ᐝ.()[Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
		}

		/// <summary>
		/// Same signature shape as DescribePaymentType; only the Java name ᐝ instead of ˋ tells
		/// them apart.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/String;", "")]
		public static unsafe string FormatPaymentType (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same pattern as QueryCardAsync, under the Java name ᐝ.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult CheckCardAsync (string p0)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Like CreatePaymentSession without the bool; the Java name ᐝ and the two-argument
		/// signature select it.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lutil/h/xy/e/a;", "")]
		public static unsafe global::Util.Card.Aid.CardSession OpenPaymentSession (string p0, global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Ljava/lang/String;Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;)Lutil/h/xy/e/a;", __args);
				return global::Java.Lang.Object.GetObject<global::Util.Card.Aid.CardSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Takes the same arguments as RequestCardAsync but returns a Java string, which GetString
		/// converts.
		/// </summary>
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/String;Lutil/h/xy/e/ra;)Ljava/lang/String;", "")]
		public static unsafe string TranslateRequest (string p0, global::Util.Card.Aid.RequestContext p1)
		{
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Ljava/lang/String;Lutil/h/xy/e/ra;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// p1 stays reachable until the call returns, so its handle remains valid for Java.
				GC.KeepAlive (p1);
			}
		}
	}
}
