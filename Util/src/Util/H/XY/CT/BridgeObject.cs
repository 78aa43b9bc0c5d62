using System;
using Android.Runtime;
using Java.Interop;

namespace Util.H.XY.CT {

	/// <summary>
	/// The common base of the SDK's bridge objects (util/h/xy/dj/mb, util/h/xy/dj/ra, util/h/xy/dg/e
	/// and the media record). No caller names its Java class, so it binds none of its own: each
	/// subclass carries its own Register name. Each subclass answers the Java method
	/// ʻ()Lutil/h/xy/ct/mf; under its own managed name, so the three names are declared here.
	/// </summary>
	public abstract class BridgeObject : global::Java.Lang.Object {

		protected BridgeObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		const string __descriptor_id = "ʻ.()Lutil/h/xy/ct/mf;";

		unsafe global::Util.H.XY.CT.Descriptor InvokeDescriptor ()
		{
			var __rm = JniPeerMembers.InstanceMethods.InvokeVirtualObjectMethod (__descriptor_id, this, null);
			return global::Java.Lang.Object.GetObject<global::Util.H.XY.CT.Descriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("ʻ", "()Lutil/h/xy/ct/mf;", "")]
		public virtual global::Util.H.XY.CT.Descriptor GetDescriptor () => InvokeDescriptor ();

		[Register ("ʻ", "()Lutil/h/xy/ct/mf;", "")]
		public virtual global::Util.H.XY.CT.Descriptor FindEndpoint () => InvokeDescriptor ();

		[Register ("ʻ", "()Lutil/h/xy/ct/mf;", "")]
		public virtual global::Util.H.XY.CT.Descriptor GetMediaFile () => InvokeDescriptor ();
	}
}
