/*
 * Exposes a Java class's static factory methods to managed code, and each one returns a Java
 * AsyncResult object wrapped as a managed IAsyncResult. Every call follows the same path: it
 * converts managed arguments into JNI values, invokes a static Java method by name and signature
 * through the shared _members table, then wraps the returned local reference so that the wrapper
 * owns it. Local references created here for strings, objects and the map are deleted in finally
 * blocks. Managed arguments whose handles are used are kept reachable until the Java call has
 * returned. The only shared state is the static peer-member table.
 */
using System;
using Java.Interop;

namespace Util.Async.Results
{
	/// <java-name>
	/// Mb
	/// </java-name>
	[global::Android.Runtime.Register("util/h/xy/p/mb", DoNotGenerateAcw=true)]
	public sealed class AsyncResultFactory : global::Java.Lang.Object {
		/// <summary>
		/// Binds to the Java class by its JNI type name, and every method lookup below resolves
		/// through this one table, so the name must match the Java class for any call to find its
		/// target.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("util/h/xy/p/mb", typeof (AsyncResultFactory));

		/// <summary>
		/// Raw JNI handle of the bound Java class, read from the same peer-member table; the new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's table makes member lookups done by the Java.Lang.Object base
		/// resolve against this Java class instead of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override	global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the Java.Lang.Object base which exact
		/// Java class and managed type this binding stands for when it dispatches inherited calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance, and transfer says how the wrapper treats ownership of
		/// javaReference. Being internal and the only constructor, it cannot be used to create
		/// instances from outside this assembly.
		/// </summary>
		internal AsyncResultFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : 
				base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˊ' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ˊ", "()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult CreateDefaultResult ()
		{
			// A null argument array matches the zero-parameter overload. TransferLocalRef hands
			// the returned local reference to the wrapper, which releases it, so nothing is left
			// to delete here. The Java method is generic in T, but the managed return type is the
			// non-generic IAsyncResult, so callers get no compile-time type for what the result
			// holds.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (_members.StaticMethods.InvokeObjectMethod ("ˊ.()Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˊ' and count(parameter)=3 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.DCMErrorCodes'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[global::Android.Runtime.Register ("ˊ", "(Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;Ljava/lang/String;Ljava/util/HashMap;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult CreateErrorResultWithDetails (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes p0, string p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2)
		{
			// Creates a new Java string as a local reference owned by this method, and the finally
			// block deletes it.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Copies the dictionary's entries into a Java map local reference to match the HashMap
			// parameter; p2 is declared nullable.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			try {
				// Three stack slots, one per parameter, in signature order; they need no heap
				// allocation and no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// p0 already wraps a Java object, so its existing handle is borrowed instead of
				// creating a new reference, and a null p0 becomes a Java null argument.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Several Java methods share this name, so the signature string after the dot
				// picks the overload. Changing a parameter type without also changing this string
				// would bind to a different method or fail to resolve.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;Ljava/lang/String;Ljava/util/HashMap;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// These deletes run even when the Java call throws, so neither local reference
				// outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				// The handles of p0 and p2 are used during the call, so both must stay reachable
				// until it returns; otherwise a collection could finalize them and release those
				// handles mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˊ' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/Exception;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromException (global::Java.Lang.Exception p0)
		{
			// No new references are created, so the finally block only has to keep p0 reachable.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Throwable reads the handle of the wrapped Java exception, and null
				// maps to a Java null argument.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Ljava/lang/Exception;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˊ' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˊ", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromObjectAndMessage (global::Java.Lang.Object? p0, string p1)
		{
			// ToLocalJniHandle makes a fresh local reference to p0's Java object, unlike the
			// borrowed handle used for typed arguments, so this one has to be deleted afterwards.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// FromObjectWithMessage and FromHandleWithMessage use this same signature; only
				// the Java method name before the dot separates the three.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˊ.(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both references in reverse of nothing in particular; order does not
				// matter, only that each created reference is deleted once.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˋ' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.DCMErrorCodes'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˋ", "(Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult CreateErrorResult (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes p0, string p1)
		{
			// Only the message needs a new local reference, because the error code is passed by
			// its existing handle.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// CreateErrorWithMessage has the same parameter types, so only the Java method
				// name in this string tells the two calls apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the message string, while the borrowed error-code handle is protected by
				// the KeepAlive below instead of being deleted.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/Exception;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult ErrorFromException (global::Java.Lang.Exception p0)
		{
			// Same shape as FromException, with the same signature but a different Java method
			// name, and likewise creates no references to free.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null exception becomes a Java null argument, and whether that is accepted
				// depends on the Java method.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Throwable) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Ljava/lang/Exception;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˋ' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/Object;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromObject (global::Java.Lang.Object? p0)
		{
			// Creates a local reference for p0; a null p0 leaves Java a null argument.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// FromJavaObject and FromHandle share this signature but call different Java
				// method names.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Ljava/lang/Object;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the reference before returning. The result wrapper holds its own
				// reference from the returned handle, so it does not depend on this one.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˋ' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˋ", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromObjectWithMessage (global::Java.Lang.Object? p0, string p1)
		{
			// Creates two local references, an object and a string, that this method owns until
			// the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The name in this string is what distinguishes this call from
				// FromObjectAndMessage, FromJavaObjectWithMessage and FromHandleWithMessage.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˋ.(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until after the call, as the other object-taking methods do.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˎ' and count(parameter)=1 and parameter[1][@type='byte']]"
		[global::Android.Runtime.Register ("ˎ", "(B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromByteCode (sbyte p0)
		{
			// A Java byte is signed 8-bit, which sbyte matches exactly, so values run from -128 to
			// 127. An unchecked cast of 200 to sbyte gives -56, and that is what Java would
			// receive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The byte is passed by value with no reference behind it, which is why this method
			// has no try/finally and nothing to delete or keep alive.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("ˎ.(B)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
			// The returned handle is wrapped with TransferLocalRef like every other method here,
			// so the wrapper releases it.
			return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˏ' and count(parameter)=2 and parameter[1][@type='com.dalmevik.mfs.mwsdk.dcm.DCMErrorCodes'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˏ", "(Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult CreateErrorWithMessage (global::Com.Dalmevik.Mfs.Mwsdk.Dcm.DCMErrorCodes p0, string p1)
		{
			// Creates the message reference first so it exists before the try and is always
			// deleted by the finally.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				// CreateErrorResult has the same signature, so the method name in this string
				// decides which Java method runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˏ.(Lcom/dalmevik/mfs/mwsdk/dcm/DCMErrorCodes;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˏ", "(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromMessage (string p0)
		{
			// The only argument is a string, so a new Java string reference is the only thing to
			// release.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// FromMessage is the only method here that takes a single String parameter.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˏ.(Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// No KeepAlive is needed because the Java string is an independent copy, and the
				// managed string's handle is never used.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˏ' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("ˏ", "(Ljava/lang/Object;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromJavaObject (global::Java.Lang.Object? p0)
		{
			// Creates a local reference to p0's Java object for the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// A third Java method name with the object-only signature, alongside FromObject
				// and FromHandle.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˏ.(Ljava/lang/Object;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the reference that ToLocalJniHandle created; the finally block also runs
				// when the call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ˏ' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ˏ", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromJavaObjectWithMessage (global::Java.Lang.Object? p0, string p1)
		{
			// Object and message each get their own local reference, and both are released
			// together in the finally block.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// This signature is shared with three other methods; the method name alone selects
				// the target.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ˏ.(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Keeps p0 reachable until the Java call has fully returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ᐝ' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/Object;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromHandle (global::Java.Lang.Object? p0)
		{
			// Creates the same single local reference as FromObject and FromJavaObject, but the
			// call targets yet another Java method name.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Only the name in this string separates this call from FromObject and
				// FromJavaObject.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Ljava/lang/Object;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='util.h.xy.p']/class[@name='mb']/method[@name='ᐝ' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("ᐝ", "(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", "")]
		[global::Java.Interop.JavaTypeParameters (new string[] {"T"})]
		public static unsafe global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult FromHandleWithMessage (global::Java.Lang.Object? p0, string p1)
		{
			// Creates two references, and every path out of the try below releases both of them.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// This is the last of the object-and-message overloads, told apart from the others
				// only by its Java method name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("ᐝ.(Ljava/lang/Object;Ljava/lang/String;)Lcom/dalmevik/mfs/mwsdk/utils/async/AsyncResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Utils.Async.IAsyncResult> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Finishes the same cleanup pattern as the other methods: delete what was created,
				// then keep the borrowed managed object alive to this point.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
