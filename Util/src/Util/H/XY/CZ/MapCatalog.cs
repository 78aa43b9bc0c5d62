/*
 * Binds the Java class registered as util/h/xy/cz/ma for C#: each static property reads one Java
 * static field that holds a util/h/xy/ct/me object and returns it as a CatalogEntry. Field reads
 * go through _members, which is scoped to this Java class, so a key string identical to one used
 * elsewhere still refers to this class's own field. MapCatalog and MapCatalogConsts only hold
 * these properties and cannot be instantiated from C#. IMapCatalogInvoker wraps a given Java
 * object handle as IMapCatalog after checking its class, and it keeps that object's runtime class
 * alive with a global reference until it is disposed.
 */
using System;
using Android.Runtime;

namespace Util.H.XY.CZ {
	/// <summary>
	/// With DoNotGenerateAcw set, no Java wrapper class is emitted for this type, so the Java class
	/// util/h/xy/cz/ma must already exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/cz/ma", DoNotGenerateAcw=true)]
	public abstract class MapCatalog : global::Java.Lang.Object {

		/// <summary>
		/// Because this constructor is internal, only code in this assembly can derive from
		/// MapCatalog; the abstract modifier stops direct instances.
		/// </summary>
		internal MapCatalog ()
		{
		}

		/// <summary>
		/// The Register name, not the C# property name, decides which Java field is read; the Entry
		/// numbers only follow declaration order.
		/// </summary>
		[global::Android.Runtime.Register ("ʹ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry01 {
			get {
				// The key joins the field name with the JNI descriptor of the field's type.
				// GetObjectValue yields a local reference, and TransferLocalRef makes GetObject
				// responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʹ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʻ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry02 {
			get {
				// This key also appears in MessageHub, but _members here is bound to
				// util/h/xy/cz/ma, so the read lands on this class's field and not on
				// MessageHub's.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʻ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʼ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry03 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʼ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʽ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry04 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʽ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʾ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry05 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʾ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ʿ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry06 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ʿ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˈ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry07 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˈ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˉ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry08 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˉ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˊ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry09 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˊ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˋ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry10 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˋ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˌ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry11 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˌ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˍ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry12 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˍ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˎ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry13 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˏ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry14 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˏ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ˑ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry15 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ˑ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ͺ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry16 {
			get {
				// A null Java field gives a zero handle, and for a zero handle GetObject returns
				// null instead of a wrapper, so callers must allow for null.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ͺ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ՙ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry17 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ՙ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("י")]
		public static global::Util.H.XY.CT.CatalogEntry Entry18 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("י.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ـ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry19 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ـ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ٴ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry20 {
			get {
				// A field name or type that does not exist on the Java class is only detected when
				// this getter runs, not when the assembly loads.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ٴ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᐝ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry21 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᐝ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᐧ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry22 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᐧ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᐨ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry23 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᐨ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᴵ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry24 {
			get {
				// Each call performs a fresh static-field read, so a reassignment of the Java
				// field is visible on the next access.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᴵ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᵎ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry25 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᵎ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᵔ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry26 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᵔ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ᵢ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry27 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ᵢ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ι")]
		public static global::Util.H.XY.CT.CatalogEntry Entry28 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ι.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ﹳ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry29 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ﹳ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ﹶ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry30 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ﹶ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ｰ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry31 {
			get {
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ｰ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("ﾞ")]
		public static global::Util.H.XY.CT.CatalogEntry Entry32 {
			get {
				// Any property added here must follow the same pattern, with the attribute name
				// and the name in the key kept in step.
				return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.CatalogEntry>(_members.StaticFields.GetObjectValue ("ﾞ.Lutil/h/xy/ct/me;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Initialized before its first read. Every getter above reads fields through it, so the
		/// JNI class name given here decides which Java class they all read from.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/cz/ma", typeof (MapCatalog));
	}

	/// <summary>
	/// Shares the Java registration with MapCatalog and declares nothing of its own, so the
	/// inherited static properties are its whole surface.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/cz/ma", DoNotGenerateAcw=true)]
	public abstract class MapCatalogConsts : global::Util.H.XY.CZ.MapCatalog {
		/// <summary>
		/// A private constructor on an abstract class rules out both instances and further
		/// subclasses.
		/// </summary>
		private MapCatalogConsts () : base ()
		{
		}

	}

	/// <summary>
	/// Invoker for IMapCatalog bound to the util/h/xy/cz/ma class; its constructor is where an
	/// incoming handle is checked and its class captured.
	/// </summary>
	[global::Android.Runtime.Register ("util/h/xy/cz/ma", DoNotGenerateAcw=true)]
	internal class IMapCatalogInvoker : global::Java.Lang.Object, global::Util.H.XY.CZ.IMapCatalog {
		/// <summary>
		/// Holds a JNI global reference owned by this instance. It is zero before construction
		/// finishes and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The registered-class handle is read from _members on each call rather than stored; only
		/// Validate uses it.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the invoker's member table to the base type, so member lookups resolve
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class captured in the constructor, which may be a subclass of
			// util/h/xy/cz/ma. The binding runtime uses it as the threshold class for dispatch.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of the threshold class, taken from the type passed to
			// XAPeerMembers.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw handle into IMapCatalog. The runtime decides whether to reuse a registered
		/// wrapper or build a new one, and transfer tells it how to treat the incoming reference.
		/// </summary>
		public static global::Util.H.XY.CZ.IMapCatalog GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CZ.IMapCatalog> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf succeeds for the class and for its subclasses. Any other handle is
			// rejected with an InvalidCastException that names its actual Java class, before the
			// base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "util.h.xy.cz.ma"));
			// The handle is returned as-is so it can flow straight into the base constructor call.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Only a non-zero reference is deleted, so disposing twice never deletes the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared before base disposal, so ThresholdClass no longer returns the deleted
			// reference.
			this.class_ref = IntPtr.Zero;
			// Base disposal then releases the wrapped object's own handle.
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate(handle) is evaluated as the base-call argument, so a handle of the wrong class
		/// throws before Java.Lang.Object stores it.
		/// </summary>
		public IMapCatalogInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass must use Handle, which the base constructor has already set from the
			// passed-in reference according to transfer.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// The global reference keeps the class valid beyond this native frame, and Dispose is
			// the only place it is deleted.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// Local references are limited per native frame, so the temporary one is freed as soon
			// as the global copy exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Bound to the same JNI class name as MapCatalog's table, but with IMapCatalogInvoker as
		/// its managed type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("util/h/xy/cz/ma", typeof (IMapCatalogInvoker));
	}
}
