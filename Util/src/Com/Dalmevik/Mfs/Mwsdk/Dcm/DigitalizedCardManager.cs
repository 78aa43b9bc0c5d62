/*
 * Offers static entry points to the Java class DigitalizedCardManager: two sync-related
 * properties, lookups between card identifiers, a card lookup, a sync trigger, and calls that
 * return an async token. Each method packs its arguments into a stack-allocated JniArgumentValue
 * array, calls the Java static method through _members by its "name.signature" key, and wraps the
 * result. Object arguments travel as raw handles, so each call keeps the managed wrappers alive
 * until Java returns. String arguments become Java strings that are deleted afterwards. The class
 * holds no state beyond that member table.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Dalmevik.Mfs.Mwsdk.Dcm {
	[global::Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardManager", DoNotGenerateAcw=true)]
	public sealed class DigitalizedCardManager : global::Java.Lang.Object {
		/// <summary>
		/// All static calls below resolve through this table. The key strings must match the Java
		/// method names and JNI signatures exactly, or the lookup throws at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/dcm/DigitalizedCardManager", typeof (DigitalizedCardManager));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used only to wrap an existing Java instance. There is no public constructor, and every
		/// member shown here is static.
		/// </summary>
		internal DigitalizedCardManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static unsafe bool IsTokenSyncAllowed {
			[global::Android.Runtime.Register ("isTokenSyncAllowed", "()Z", "")]
			get {
				// A null argument pointer suits a Java method that takes no parameters.
				bool __ret = _members.StaticMethods.InvokeBooleanMethod ("isTokenSyncAllowed.()Z", null);
				return __ret;
			}
		}

		public static unsafe long TokenSyncSchedule {
			[Android.Runtime.Register ("getTokenSyncSchedule", "()J", "")]
			get {
				// The Java long is returned unchanged; its unit is set on the Java side.
				long __ret = _members.StaticMethods.InvokeInt64Method ("getTokenSyncSchedule.()J", null);
				return __ret;
			}
		}

		[global::Android.Runtime.Register ("getAllCards", "(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetAllCards (global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is sent as a zero handle, which Java sees as null. The cast reads
				// the JNI handle of the wrapper.
				__args [0] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAllCards.(Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", __args);
				// A null Java result wraps to null, so callers should check the token before using
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the raw handle sits in __args. Without KeepAlive, the GC could collect the
				// handler wrapper during the Java call, and its handle could become invalid.
				global::System.GC.KeepAlive (handler);
			}
		}

		[global::Android.Runtime.Register ("getDefault", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken GetDefault (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Argument order must follow the JNI signature: the PaymentType first, then the
				// handler.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDefault.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (handler);
			}
		}

		[global::Android.Runtime.Register ("getDigitalCardId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetDigitalCardId (string tokenizedCardId)
		{
			// The Java string is a local reference, freed in finally whether or not the call
			// throws.
			IntPtr native_tokenizedCardId = JNIEnv.NewString (tokenizedCardId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tokenizedCardId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDigitalCardId.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString turns the Java result into a managed string and releases the local
				// reference. A null Java result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenizedCardId);
			}
		}

		[global::Android.Runtime.Register ("getDigitalizedCard", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard GetDigitalizedCard (string tokenizedCardId)
		{
			IntPtr native_tokenizedCardId = JNIEnv.NewString (tokenizedCardId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tokenizedCardId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDigitalizedCard.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/dcm/DigitalizedCard;", __args);
				// The result is typed as the IDigitalizedCard interface, so the wrapper is made
				// for that interface rather than for a concrete class.
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Dcm.IDigitalizedCard> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tokenizedCardId);
			}
		}

		[global::Android.Runtime.Register ("getTokenizedCardId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetTokenizedCardId (string digitalCardId)
		{
			IntPtr native_digitalCardId = JNIEnv.NewString (digitalCardId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_digitalCardId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTokenizedCardId.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Follows the same pattern as GetDigitalCardId, with the parameter and the Java
				// method swapped. A null Java result again gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_digitalCardId);
			}
		}

		[global::Android.Runtime.Register ("invokeTokenSync", "(Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncListener;)V", "")]
		public static unsafe void InvokeTokenSync (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.ITokenSyncListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener is cast to Java.Lang.Object to reach its handle. An
				// ITokenSyncListener implementation that does not derive from Java.Lang.Object
				// makes this cast throw InvalidCastException.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod ("invokeTokenSync.(Lcom/dalmevik/mfs/mwsdk/dcm/TokenSyncListener;)V", __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		[global::Android.Runtime.Register ("unsetDefaultCard", "(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", "")]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken UnsetDefaultCard (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.PaymentType type, global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.AbstractAsyncHandler handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				// Uses the same argument packing as GetDefault; the returned token is wrapped the
				// same way and may be null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("unsetDefaultCard.(Lcom/dalmevik/mfs/mwsdk/dcm/PaymentType;Lcom/dalmevik/mfs/mwsdk/utils/async/AbstractAsyncHandler;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncToken;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncToken> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (handler);
			}
		}
	}
}
