/*
 * Exposes static fields of the Java class registered as util/h/xy/cy/mb to C# as read-only static
 * properties, each returning a CatalogEntry wrapper, and supplies an invoker that wraps a Java
 * object handle as IMessageHub. Every property getter reads its field through the shared _members
 * table using a "name.descriptor" key, so _members is what ties each C# member to that Java class.
 * Neither MessageHub nor MessageHubConsts can be instantiated from C#; they only hold the static
 * properties. The invoker checks the object's Java class before wrapping it, and it keeps a global
 * reference to that class until it is disposed.
 */
using System;
using Android.Runtime;

namespace Util.H.XY.CY {
	/// <summary>
	/// DoNotGenerateAcw=true tells the Android binding build not to emit a Java callable wrapper,
	/// so this type binds to the existing Java class named in the attribute instead of defining a
	/// new one.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/cy/mb", DoNotGenerateAcw=true)]
	public abstract class MessageHub : global::Java.Lang.Object {

		/// <summary>
		/// This constructor is internal on an abstract class, so code outside the assembly cannot
		/// derive from MessageHub; the only subclass shown is MessageHubConsts.
		/// </summary>
		internal MessageHub ()
		{
		}

		/// <summary>
		/// The Register name is the Java field name, and it must match the name part of the key
		/// passed to GetObjectValue below, or the lookup reads a different field.
		/// </summary>
		[global::Android.Runtime.Register ("ʻ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry01 {
			get {
				// The key is the field name, a dot, and the JNI type descriptor;
				// "Lutil/h/xy/ct/me;" declares that the field holds an object of that Java class.
				// GetObjectValue returns a local reference, and TransferLocalRef hands its
				// ownership to GetObject, so the caller must not free it.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʼ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry02 {
			get {
				// Nothing is cached, so every read of a property does a new JNI static-field read
				// and resolves a wrapper for whatever the Java field holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʽ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry03 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʾ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry04 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʾ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʿ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry05 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʿ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˈ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry06 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˈ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˉ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry07 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˉ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˊ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry08 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˋ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry09 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˌ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry10 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˌ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˍ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˍ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˎ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry12 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˏ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry13 {
			get {
				// Property numbering and declaration order have no effect on which field is read;
				// only the key string decides that.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˑ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˑ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ͺ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry15 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ՙ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry16 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ՙ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("י")]
		public static global::Util.H.XY.CT.CatalogEntry Entry17 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("י.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ـ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry18 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ـ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᐝ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry19 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᐧ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry20 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᐧ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᐨ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry21 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᐨ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ι")]
		public static global::Util.H.XY.CT.CatalogEntry Entry22 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ι.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ﹳ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry23 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ﹳ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ﾞ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry24 {
			get {
				// If the Java field is renamed or retyped, both the Register attribute and this
				// key string must be changed together.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ﾞ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the static lookup table keyed by the JNI class name, and every getter above
		/// depends on it. C# runs static field initializers before the field is first read, so it
		/// is ready before any getter uses it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/cy/mb", typeof (MessageHub));
	}

	/// <summary>
	/// This class is registered to the same Java class as MessageHub and adds no members. It
	/// inherits the static properties, so they can also be reached as MessageHubConsts.Entry01 and
	/// the rest.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/cy/mb", DoNotGenerateAcw=true)]
	public abstract class MessageHubConsts : global::Util.H.XY.CY.MessageHub {
		/// <summary>
		/// A private constructor on an abstract class means nothing outside this class body can
		/// create an instance or derive from the type.
		/// </summary>
		private MessageHubConsts () : base ()
		{
		}

	}

	/// <summary>
	/// Wraps a Java object reference as IMessageHub. It is registered to the same Java class name,
	/// so Validate accepts only instances of that class or of its subclasses.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/cy/mb", DoNotGenerateAcw=true)]
	internal class IMessageHubInvoker : global::Java.Lang.Object, global::Util.H.XY.CY.IMessageHub {
		/// <summary>
		/// Holds a global reference to the wrapped object's runtime Java class. The constructor
		/// creates it and Dispose releases it; IntPtr.Zero means no reference is held.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the Java class that _members resolves for util/h/xy/cy/mb; only Validate uses
		/// it, for the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this invoker's own member table, so calls made through the Java.Lang.Object
			// base resolve against util/h/xy/cy/mb.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the object's actual runtime class, not the registered class, as the
			// threshold class that the binding runtime compares against when it dispatches calls.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the managed type passed to XAPeerMembers, which here is
			// IMessageHubInvoker.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns an existing or new managed wrapper for the handle, typed as IMessageHub;
		/// transfer states who owns the incoming reference afterwards.
		/// </summary>
		public static global::Util.H.XY.CY.IMessageHub GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CY.IMessageHub> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check is evaluated as the base-call argument, so it runs before the base
			// constructor and rejects an object of the wrong Java class before any wrapper state
			// exists. The error message names the object's actual class and the dotted Java name
			// of the expected class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "util.h.xy.cy.mb"));
			// On success the handle passes through unchanged, and no new reference is created
			// here.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// This guard makes Dispose idempotent: the global reference is deleted only once, and
			// the reset that follows ensures a second call skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			// The class reference is released first, and then the base class disposes the object's
			// own handle.
			base.Dispose (disposing);
		}

		public IMessageHubInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// This asks for the class of the already-wrapped Handle, so it must run after
			// base(...) has stored the reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promotes the class to a global reference, which stays valid across JNI calls and
			// threads until Dispose releases it.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists. Deleting it
			// keeps the local reference table from filling up when many invokers are created in
			// one native frame.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// A separate member table for the invoker, bound to the same Java class name but with
		/// IMessageHubInvoker as its managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/cy/mb", typeof (IMessageHubInvoker));
	}
}
