/*
 * Exposes a Java enum type to .NET through the Android binding runtime: each static property reads
 * one constant from the Java class with a JNI static field lookup and wraps the returned reference
 * in a managed NetworkRequest. All JNI access goes through the single shared _members table, which
 * also supplies the overrides the base Java.Lang.Object uses for instance-side calls. There is no
 * public constructor; instances come from wrapping Java references through the internal handle
 * constructor. ValueOf and Values forward to the Java enum's static valueOf and values methods,
 * converting strings and arrays across the JNI boundary and releasing the local references they
 * create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Modules
{
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.modules']/class[@name='NetworkRequest']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/modules/NetworkRequest", DoNotGenerateAcw=true)]
	public sealed class NetworkRequest : global::Java.Lang.Enum
	{
		/// <summary>
		/// The Register attribute ties this property to the Java static field named a. The getter
		/// keeps no managed cache, so every read makes a fresh JNI field lookup and wrapping, and
		/// code that reads a constant inside a loop pays that cost each time.
		/// </summary>
		[global::Android.Runtime.Register ("a")]
		public static NetworkRequest A {
			get {
				// GetObjectValue takes an id of the form name.descriptor: the text before the dot
				// is the field name, and the rest is its JNI type, written as an L, the
				// slash-separated class path and a closing semicolon. For A that is field a, typed
				// as the enum's own class. The local reference is handed over with
				// TransferLocalRef, so GetObject takes ownership and releases it after wrapping,
				// and callers must not delete it themselves.
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("a.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java field names come from the Register values, not the property names: A0 maps to a0.
		/// The id string must repeat that exact name before the dot, or the JNI field lookup throws
		/// at run time.
		/// </summary>
		[global::Android.Runtime.Register ("a0")]
		public static NetworkRequest A0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("a0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A1 reads field a1. Letters a through j each expose a plain, a 0 and a 1 form, which
		/// makes thirty getters in all.
		/// </summary>
		[global::Android.Runtime.Register ("a1")]
		public static NetworkRequest A1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("a1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("b")]
		public static NetworkRequest B {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("b.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("b0")]
		public static NetworkRequest B0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("b0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("b1")]
		public static NetworkRequest B1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("b1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("c")]
		public static NetworkRequest C {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("c.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("c0")]
		public static NetworkRequest C0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("c0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("c1")]
		public static NetworkRequest C1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("c1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("d")]
		public static NetworkRequest D {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("d.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("d0")]
		public static NetworkRequest D0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("d0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("d1")]
		public static NetworkRequest D1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("d1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("e")]
		public static NetworkRequest E {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("e.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("e0")]
		public static NetworkRequest E0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("e0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("e1")]
		public static NetworkRequest E1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("e1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("f")]
		public static NetworkRequest F {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("f.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("f0")]
		public static NetworkRequest F0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("f0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("f1")]
		public static NetworkRequest F1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("f1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("g")]
		public static NetworkRequest G {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("g.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("g0")]
		public static NetworkRequest G0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("g0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("g1")]
		public static NetworkRequest G1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("g1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("h")]
		public static NetworkRequest H {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("h.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("h0")]
		public static NetworkRequest H0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("h0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("h1")]
		public static NetworkRequest H1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("h1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("i")]
		public static NetworkRequest I {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("i.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("i0")]
		public static NetworkRequest I0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("i0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("i1")]
		public static NetworkRequest I1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("i1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("j")]
		public static NetworkRequest J {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("j.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("j0")]
		public static NetworkRequest J0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("j0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("j1")]
		public static NetworkRequest J1 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("j1.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// From k through z each letter has only a plain and a 0 form, thirty-two getters, so with
		/// the thirty for a through j the type exposes sixty-two constants as properties. A Java
		/// constant without a matching property here can be reached only through Values or ValueOf.
		/// </summary>
		[global::Android.Runtime.Register ("k")]
		public static NetworkRequest K {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("k.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("k0")]
		public static NetworkRequest K0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("k0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("l")]
		public static NetworkRequest L {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("l.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("l0")]
		public static NetworkRequest L0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("l0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m")]
		public static NetworkRequest M {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("m.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("m0")]
		public static NetworkRequest M0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("m0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("n")]
		public static NetworkRequest N {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("n.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("n0")]
		public static NetworkRequest N0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("n0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("o")]
		public static NetworkRequest O {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("o.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("o0")]
		public static NetworkRequest O0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("o0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("p")]
		public static NetworkRequest P {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("p.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("p0")]
		public static NetworkRequest P0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("p0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("q")]
		public static NetworkRequest Q {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("q.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("q0")]
		public static NetworkRequest Q0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("q0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("r")]
		public static NetworkRequest R {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("r.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("r0")]
		public static NetworkRequest R0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("r0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("s")]
		public static NetworkRequest S {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("s.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("s0")]
		public static NetworkRequest S0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("s0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("t")]
		public static NetworkRequest T {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("t.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("t0")]
		public static NetworkRequest T0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("t0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("u")]
		public static NetworkRequest U {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("u.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("u0")]
		public static NetworkRequest U0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("u0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("v")]
		public static NetworkRequest V {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("v.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("v0")]
		public static NetworkRequest V0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("v0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("w")]
		public static NetworkRequest W {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("w.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("w0")]
		public static NetworkRequest W0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("w0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("x")]
		public static NetworkRequest X {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("x.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("x0")]
		public static NetworkRequest X0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("x0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("y")]
		public static NetworkRequest Y {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("y.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("y0")]
		public static NetworkRequest Y0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("y0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("z")]
		public static NetworkRequest Z {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("z.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Z0 ends the property list. To add a constant, copy one of these getters and change the
		/// Register name and the field name before the dot together, leaving the descriptor after
		/// the dot unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("z0")]
		public static NetworkRequest Z0 {
			get {
				return global::Java.Lang.Object.GetObject<NetworkRequest> (_members.StaticFields.GetObjectValue ("z0.Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// class_ref returns the raw JNI class handle that _members holds, for other binding code
		/// in the assembly. The handle belongs to the peer type, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the plumbing from debugger views and editor completion, but the
		/// base class still calls it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared static table makes the instance-level JNI calls of the base
			// Java.Lang.Object resolve against this Java class rather than a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Android.Runtime.JavaObject.ThresholdClass' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Class and Interface names are preserved in native code generation.", Justification = "Interface types are hardcoded as JNI handles.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base binding machinery which Java class
			// and which managed type mark the boundary of this binding when it chooses how to
			// dispatch calls. Both come from _members, so they name the same class that the field
			// and method lookups use.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:Target parameter argument does not satidfy 'DynamicallyAccessedMembersAttribute' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Interface types are statically known.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type that _members was built with, NetworkRequest itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this handle constructor when GetObject needs a new managed peer for a
		/// Java reference. transfer says whether the peer takes over that reference, as
		/// TransferLocalRef does in the getters above. Because it is internal and no other
		/// constructor exists, outside code cannot create constants that do not exist in Java.
		/// </summary>
		internal NetworkRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// _members binds the JNI class path to this managed type and caches the field and method
		/// ids it resolves. Every getter, class_ref, the Threshold overrides, ValueOf and Values
		/// read from it, so if its class path does not match the Java class, all of them fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/modules/NetworkRequest", typeof (NetworkRequest));

		/// <summary>
		/// The new modifier hides an inherited static ValueOf, so this version returns
		/// NetworkRequest directly. Its Register signature takes one Java String and returns the
		/// enum type.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;", "")]
		public static unsafe new NetworkRequest ValueOf (string name)
		{
			// The managed string is copied into a new Java string local reference, which this
			// method owns and must release itself. For a name that matches no constant, a Java
			// enum's valueOf throws IllegalArgumentException. That surfaces as a managed exception
			// after the finally block has run.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// A single stack-allocated argument slot holds the string handle. Stackalloc
				// memory needs no freeing and lasts only for this call, which is enough because
				// the JNI call completes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// As with fields, the id joins the method name and the JNI signature with a dot.
				// Here (Ljava/lang/String;) is one String parameter, and the text after the
				// parenthesis is the return type.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;", __args);
				// The result reference goes to GetObject with TransferLocalRef, so the wrapper
				// owns it and no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<NetworkRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally releases the Java string whether valueOf returns or throws.
				// This keeps the thread's local reference table from growing across repeated
				// calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Values hides the inherited version and forwards to the Java enum's static values method.
		/// That method takes no arguments, so null is passed as the argument pointer.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;", "")]
		public static unsafe new NetworkRequest[] Values ()
		{
			const string __id = "values.()[Lmorpho/privomex/android/sdk/network/modules/NetworkRequest;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed NetworkRequest array by wrapping each Java element, and
			// TransferLocalRef lets it release the Java array reference. Each call returns a new
			// managed array, so changing its contents affects neither the Java constants nor later
			// calls.
			return (NetworkRequest[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (NetworkRequest));
		}
	}
}
