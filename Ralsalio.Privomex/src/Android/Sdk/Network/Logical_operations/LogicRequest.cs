/*
 * Binds a Java enum, LogicRequest, to a sealed managed class. It exposes 52 static properties
 * named by a letter or a letter plus zero, from a to z0, plus Java's valueOf and values. Each
 * property reads the Java static field of the same name through the shared JniPeerMembers table on
 * every access and wraps the returned reference in a managed peer. No instance can be created from
 * managed code: every object comes from a Java field, from valueOf, or from values. All JNI work
 * goes through _members, which is ready before the first access because it is a static
 * initializer.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Logical_operations {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.logical_operations']/class[@name='LogicRequest']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequest", DoNotGenerateAcw=true)]
	public sealed class LogicRequest : global::Java.Lang.Enum {

		/// <summary>
		/// The Register name is the Java field name the binding reads; the property name is just
		/// its upper-case managed form.
		/// </summary>
		[Register ("a")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest A {
			// Nothing is cached on the managed side, so each get makes a fresh JNI field read.
			// Store the result in a local when it is used in a loop.
			get {
				// The id has two parts. Before the dot is the Java field name, here a. After the
				// dot is the field's JNI type signature. StaticFields splits it this way to
				// resolve the field.
				const string __id = "a.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				// Resolving a static field ID makes the JVM initialise the enum class if it has
				// not done so yet, so the first read of any property may run the Java static
				// initialiser. The value comes back as a local JNI reference owned by this getter.
				var __o = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands the local reference to GetObject, which takes ownership
				// and releases it, so repeated reads do not pile up local references. The trailing
				// ! only silences nullable analysis; it adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Every letter has a companion ending in zero, a0 through z0. Each companion is a separate
		/// Java field, read with its own id.
		/// </summary>
		[Register ("a0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest A0 {
			// Trace for A0: the id before the dot is a0. GetObjectValue reads field a0, and
			// GetObject wraps that Java object as a LogicRequest peer.
			get {
				const string __id = "a0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Java enum constants are singletons, so every read of B refers to the same Java object.
		/// Only the managed wrapper may be a new peer.
		/// </summary>
		[Register ("b")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest B {
			// The steps match A: build the id, read the static field, then wrap the result with
			// ownership transferred.
			get {
				const string __id = "b.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// The field is looked up by the exact id text. A field missing from the Java class makes
		/// the lookup throw rather than return null.
		/// </summary>
		[Register ("b0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest B0 {
			get {
				const string __id = "b0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("c")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest C {
			// Reads may happen on any thread that the Android runtime has attached to the JVM. The
			// same getter serves all of them, since it keeps no managed state.
			get {
				const string __id = "c.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// C0 follows the pattern of A0, reading Java field c0.
		/// </summary>
		[Register ("c0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest C0 {
			get {
				const string __id = "c0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("d")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest D {
			// The value returned is a LogicRequest, so the members inherited from Java.Lang.Enum,
			// such as Name and Ordinal, can be called on it.
			get {
				const string __id = "d.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// D0 reads Java field d0.
		/// </summary>
		[Register ("d0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest D0 {
			get {
				const string __id = "d0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// E reads Java field e. The property's declared type is the enum itself, matching the
		/// field type named after the dot in its id.
		/// </summary>
		[Register ("e")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest E {
			get {
				const string __id = "e.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// E0 reads Java field e0.
		/// </summary>
		[Register ("e0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest E0 {
			get {
				const string __id = "e0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// F reads Java field f. Equality between two results is best checked with Equals, which
		/// Java.Lang.Object routes to Java's equals.
		/// </summary>
		[Register ("f")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest F {
			get {
				const string __id = "f.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// F0 reads Java field f0.
		/// </summary>
		[Register ("f0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest F0 {
			get {
				const string __id = "f0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// G reads Java field g.
		/// </summary>
		[Register ("g")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest G {
			get {
				const string __id = "g.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// G0 reads Java field g0.
		/// </summary>
		[Register ("g0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest G0 {
			get {
				const string __id = "g0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// H reads Java field h.
		/// </summary>
		[Register ("h")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest H {
			get {
				const string __id = "h.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// H0 reads Java field h0.
		/// </summary>
		[Register ("h0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest H0 {
			get {
				const string __id = "h0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("i")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest I {
			get {
				const string __id = "i.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// I0 reads Java field i0.
		/// </summary>
		[Register ("i0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest I0 {
			get {
				const string __id = "i0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// J reads Java field j.
		/// </summary>
		[Register ("j")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest J {
			get {
				const string __id = "j.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// J0 reads Java field j0.
		/// </summary>
		[Register ("j0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest J0 {
			get {
				const string __id = "j0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// K reads Java field k.
		/// </summary>
		[Register ("k")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest K {
			get {
				const string __id = "k.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// K0 reads Java field k0.
		/// </summary>
		[Register ("k0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest K0 {
			get {
				const string __id = "k0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// L reads Java field l.
		/// </summary>
		[Register ("l")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest L {
			get {
				const string __id = "l.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// L0 reads Java field l0.
		/// </summary>
		[Register ("l0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest L0 {
			get {
				const string __id = "l0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// M reads Java field m.
		/// </summary>
		[Register ("m")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest M {
			get {
				const string __id = "m.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// M0 reads Java field m0.
		/// </summary>
		[Register ("m0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest M0 {
			get {
				const string __id = "m0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// N reads Java field n.
		/// </summary>
		[Register ("n")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest N {
			get {
				const string __id = "n.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// N0 reads Java field n0.
		/// </summary>
		[Register ("n0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest N0 {
			get {
				const string __id = "n0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// O reads Java field o. The local named __o holds the raw reference and is unrelated to
		/// this property.
		/// </summary>
		[Register ("o")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest O {
			get {
				const string __id = "o.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// O0 reads Java field o0.
		/// </summary>
		[Register ("o0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest O0 {
			get {
				const string __id = "o0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// P reads Java field p.
		/// </summary>
		[Register ("p")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest P {
			get {
				const string __id = "p.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// P0 reads Java field p0.
		/// </summary>
		[Register ("p0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest P0 {
			get {
				const string __id = "p0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Q reads Java field q.
		/// </summary>
		[Register ("q")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest Q {
			get {
				const string __id = "q.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Q0 reads Java field q0.
		/// </summary>
		[Register ("q0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest Q0 {
			get {
				const string __id = "q0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// R reads Java field r.
		/// </summary>
		[Register ("r")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest R {
			get {
				const string __id = "r.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// R0 reads Java field r0.
		/// </summary>
		[Register ("r0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest R0 {
			get {
				const string __id = "r0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// S reads Java field s.
		/// </summary>
		[Register ("s")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest S {
			get {
				const string __id = "s.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// S0 reads Java field s0.
		/// </summary>
		[Register ("s0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest S0 {
			get {
				const string __id = "s0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// T reads Java field t.
		/// </summary>
		[Register ("t")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest T {
			get {
				const string __id = "t.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// T0 reads Java field t0.
		/// </summary>
		[Register ("t0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest T0 {
			get {
				const string __id = "t0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// U reads Java field u.
		/// </summary>
		[Register ("u")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest U {
			get {
				const string __id = "u.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// U0 reads Java field u0.
		/// </summary>
		[Register ("u0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest U0 {
			get {
				const string __id = "u0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// V reads Java field v.
		/// </summary>
		[Register ("v")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest V {
			get {
				const string __id = "v.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// V0 reads Java field v0.
		/// </summary>
		[Register ("v0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest V0 {
			get {
				const string __id = "v0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// W reads Java field w.
		/// </summary>
		[Register ("w")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest W {
			get {
				const string __id = "w.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// W0 reads Java field w0.
		/// </summary>
		[Register ("w0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest W0 {
			get {
				const string __id = "w0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// X reads Java field x.
		/// </summary>
		[Register ("x")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest X {
			get {
				const string __id = "x.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// X0 reads Java field x0.
		/// </summary>
		[Register ("x0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest X0 {
			get {
				const string __id = "x0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Y reads Java field y.
		/// </summary>
		[Register ("y")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest Y {
			get {
				const string __id = "y.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Y0 reads Java field y0.
		/// </summary>
		[Register ("y0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest Y0 {
			get {
				const string __id = "y0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Z reads Java field z.
		/// </summary>
		[Register ("z")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest Z {
			get {
				const string __id = "z.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Z0 reads Java field z0, the last of the 52 paired properties.
		/// </summary>
		[Register ("z0")]
		public static global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest Z0 {
			get {
				const string __id = "z0.Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
				var __o = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__o.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		/// <summary>
		/// Declared after the properties but still safe to use in them: static initializers run
		/// when the type initialises, before any static property body executes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/logical_operations/LogicRequest", typeof (LogicRequest));

		/// <summary>
		/// Returns the JNI class handle that JniPeerMembers owns. Callers borrow it and must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// This class and its threshold are the same type, since the class is sealed and no
			// managed subclass can exist.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by GetObject to wrap a Java reference that already exists. No public constructor
		/// exists because Java enum constants cannot be created from outside the enum.
		/// </summary>
		internal LogicRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The Register attribute binds this method to Java's static valueOf, which takes a String
		/// and returns the matching constant.
		/// </summary>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest ValueOf (string name)
		{
			// Unlike the field ids, the part after the dot is a method signature: a String
			// parameter in parentheses, then the enum return type.
			const string __id = "valueOf.(Ljava/lang/String;)Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;";
			// NewString copies the managed string into a new Java String, returned as a local
			// reference. The finally block frees it.
			IntPtr native_name = JNIEnv.NewString (name);
			// Java's valueOf throws IllegalArgumentException when no constant has the given name.
			// That surfaces here as a managed Java exception, and the finally block still frees
			// the string reference.
			try {
				// A single argument slot is allocated on the stack. That is enough because the
				// Java method takes exactly one parameter, and stackalloc is why the method is
				// marked unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed over with TransferLocalRef, the same way
				// the property getters hand theirs over.
				return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Java's values returns a new array on each call, so the managed array can be changed
		/// without touching the Java enum.
		/// </summary>
		[global::Android.Runtime.Register ("values", "()[Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;", "")]
		public static unsafe global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest[]? Values ()
		{
			// Passing null as the argument list matches the empty parameter list in the signature.
			// GetArray copies each Java element into a managed LogicRequest array and, through
			// TransferLocalRef, frees the Java array reference.
			return (global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lmorpho/privomex/android/sdk/network/logical_operations/LogicRequest;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Ralsalio.Privomex.Android.Sdk.Network.Logical_operations.LogicRequest));
		}
	}
}
