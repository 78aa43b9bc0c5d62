/*
 * Wraps a Java object that holds four text values (title, subtitle, description, negative-button
 * text) and a cancellation signal, so C# code can create one and read its fields through JNI. Both
 * constructors turn their arguments into temporary JNI local references, create the Java instance
 * through the shared _members table, and then release those references. Each getter calls the Java
 * getter virtually through _members. For each Java getter there is also a static n_* callback and
 * a lazily cached delegate, which let Java reach a managed subclass's override. The string-typed
 * properties read their ICharSequence counterparts and convert them with ToString.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dalmevik.Mfs.Mwsdk.Cdcvm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']"
	[global::Android.Runtime.Register("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifierInput", DoNotGenerateAcw=true)]
	public class DeviceCVMVerifierInput : global::Java.Lang.Object {
		/// <summary>
		/// Peer table tied to the Java class name. Every member of this class resolves the Java
		/// class, its method IDs and instance creation through it, so the name string must match
		/// the Java type exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMVerifierInput", typeof (DeviceCVMVerifierInput));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from _members. It is internal so other types in
		/// this assembly can pass it to JNI calls.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table so the base Java.Lang.Object resolves members against
			// this Java class and not the base one.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, names the exact Java class and managed type this
			// wrapper maps to. The base class uses this pair to tell a plain wrapper apart from a
			// managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the managed type _members was built with, here
			// DeviceCVMVerifierInput.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle-taking constructor, used when an existing Java object reaches C#. The transfer
		/// value says whether this wrapper takes over the JNI reference (TransferLocalRef) or only
		/// borrows it (DoNotTransfer).
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "The only use of the custom constructor is when the object was constructed from native.  The correct constructor will be preserved in that case.")]
		protected DeviceCVMVerifierInput (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/constructor[@name='DeviceCVMVerifierInput' and count(parameter)=4 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence']]"
		[Register (".ctor", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public unsafe DeviceCVMVerifierInput (global::Java.Lang.ICharSequence? title, global::Java.Lang.ICharSequence? subtitle, global::Java.Lang.ICharSequence? description, global::Java.Lang.ICharSequence? negativeButtonText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when this object is being built around a Java instance
			// that already exists, for example one created from Java for a managed subclass.
			// Returning early means no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference. A null argument gives IntPtr.Zero,
			// which the Java constructor receives as null.
			var __a = CharSequence.ToLocalJniHandle (title);
			global::System.IntPtr __b = global::Android.Runtime.CharSequence.ToLocalJniHandle (subtitle);
			global::System.IntPtr __c = global::Android.Runtime.CharSequence.ToLocalJniHandle (description);
			global::System.IntPtr __d = global::Android.Runtime.CharSequence.ToLocalJniHandle (negativeButtonText);
			try {

				// Four argument slots on the stack, in the order of the JNI signature: title,
				// subtitle, description, negativeButtonText. Reordering them would swap the fields
				// on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (__a);
				__args [1] = new JniArgumentValue (__b);
				__args [2] = new JniArgumentValue (__c);
				__args [3] = new JniArgumentValue (__d);
				// Passing GetType() lets a managed subclass be created as its own Java class
				// rather than as the base Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", this.GetType (), __args);
				// The new local reference is handed to this wrapper, which owns it from now on.
				// This step must come between Start and FinishCreateInstance, because
				// FinishCreateInstance works on this wrapper's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				// The temporary argument references are freed whether creation succeeds or throws.
				JNIEnv.DeleteLocalRef (__a);
				JNIEnv.DeleteLocalRef (__b);
				JNIEnv.DeleteLocalRef (__c);
				JNIEnv.DeleteLocalRef (__d);
				// KeepAlive keeps the managed argument objects reachable until this point, so
				// their Java peers cannot be collected while the constructor call still uses the
				// handles taken from them.
				GC.KeepAlive (title);
				GC.KeepAlive (subtitle);
				GC.KeepAlive (description);
				GC.KeepAlive (negativeButtonText);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/constructor[@name='DeviceCVMVerifierInput' and count(parameter)=4 and parameter[1][@type='java.lang.CharSequence'] and parameter[2][@type='java.lang.CharSequence'] and parameter[3][@type='java.lang.CharSequence'] and parameter[4][@type='java.lang.CharSequence']]"
		[Register (".ctor", "(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public unsafe DeviceCVMVerifierInput (string? title, string? subtitle, string? description, string? negativeButtonText) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Same sequence as the ICharSequence overload, except that each string is copied into
			// a new Java string local reference. A null string again becomes IntPtr.Zero.
			var __a = CharSequence.ToLocalJniHandle (title);
			global::System.IntPtr __b = global::Android.Runtime.CharSequence.ToLocalJniHandle (subtitle);
			global::System.IntPtr __c = global::Android.Runtime.CharSequence.ToLocalJniHandle (description);
			global::System.IntPtr __d = global::Android.Runtime.CharSequence.ToLocalJniHandle (negativeButtonText);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (__a);
				__args [1] = new JniArgumentValue (__b);
				__args [2] = new JniArgumentValue (__c);
				__args [3] = new JniArgumentValue (__d);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;Ljava/lang/CharSequence;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (__a);
				JNIEnv.DeleteLocalRef (__b);
				JNIEnv.DeleteLocalRef (__c);
				JNIEnv.DeleteLocalRef (__d);
				GC.KeepAlive (title);
				GC.KeepAlive (subtitle);
				GC.KeepAlive (description);
				GC.KeepAlive (negativeButtonText);
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed getDescription callback. It is built on first request
		/// and then reused, so every registration shares one instance.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DescriptionFormatted. When a managed subclass
		/// overrides that property, this supplies the native function to bind to the Java
		/// getDescription.
		/// </summary>
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Native callback: when Java calls getDescription on an object backed by C#, this finds
		/// the existing managed wrapper and reads DescriptionFormatted. It uses DoNotTransfer
		/// because the this-reference is only borrowed. It returns a fresh local reference, or
		/// IntPtr.Zero for null, for Java to take.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMVerifierInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return CharSequence.ToLocalJniHandle (__this.DescriptionFormatted);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public virtual unsafe global::Java.Lang.ICharSequence? DescriptionFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getDescription' and count(parameter)=0]"
			[Register ("getDescription", "()Ljava/lang/CharSequence;", "GetGetDescriptionHandler")]
			get {
				// Key made of the Java method name and signature, which _members uses to look up
				// and cache the method ID.
				const string __id = "getDescription.()Ljava/lang/CharSequence;";
				try {
					// Virtual call, so an override of getDescription in the Java object's class is
					// the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is transferred to the wrapper, which frees it
					// later. A null Java result comes back as null, hence the nullable return
					// type.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public string? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getDescription' and count(parameter)=0]"
			get {
				// Reads DescriptionFormatted twice, so a non-null value costs two JNI calls. If
				// Java returns "Confirm payment", this yields the .NET string "Confirm payment"; a
				// null from Java yields null.
				return DescriptionFormatted == null ? null : DescriptionFormatted.ToString ();
			}
		}

		/// <summary>
		/// Delegate for the getDeviceCVMCancellationSignal callback, built lazily like
		/// cb_getDescription.
		/// </summary>
		static Delegate? cb_getDeviceCVMCancellationSignal;
#pragma warning disable 0169
		static Delegate GetGetDeviceCVMCancellationSignalHandler ()
		{
			if (cb_getDeviceCVMCancellationSignal == null)
				cb_getDeviceCVMCancellationSignal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceCVMCancellationSignal);
			return cb_getDeviceCVMCancellationSignal;
		}

		/// <summary>
		/// Callback for Java calls to getDeviceCVMCancellationSignal on a C#-backed object.
		/// </summary>
		static IntPtr n_GetDeviceCVMCancellationSignal (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMVerifierInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle returns a local reference to the signal's Java peer, or
			// IntPtr.Zero when the managed property is null.
			return JNIEnv.ToLocalJniHandle (__this.DeviceCVMCancellationSignal);
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the text getters, this has no string form. The Java result is exposed through the
		/// IDeviceCVMCancellationSignal interface, which can be backed by
		/// IDeviceCVMCancellationSignalInvoker when no managed implementation exists.
		/// </summary>
		public virtual unsafe global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMCancellationSignal? DeviceCVMCancellationSignal {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getDeviceCVMCancellationSignal' and count(parameter)=0]"
			[Register ("getDeviceCVMCancellationSignal", "()Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMCancellationSignal;", "GetGetDeviceCVMCancellationSignalHandler")]
			get {
				const string __id = "getDeviceCVMCancellationSignal.()Lcom/dalmevik/mfs/mwsdk/cdcvm/DeviceCVMCancellationSignal;";
				try {
					// Virtual call through _members, keyed by the name-and-signature string above.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the local reference passes to the wrapper; a null Java result
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.IDeviceCVMCancellationSignal> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getNegativeButtonText;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate named in NegativeButtonTextFormatted's Register
		/// attribute.
		/// </summary>
		static Delegate GetGetNegativeButtonTextHandler ()
		{
			if (cb_getNegativeButtonText == null)
				cb_getNegativeButtonText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNegativeButtonText);
			return cb_getNegativeButtonText;
		}

		static IntPtr n_GetNegativeButtonText (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMVerifierInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the overriding property's value as a new local reference, or IntPtr.Zero for
			// null.
			return CharSequence.ToLocalJniHandle (__this.NegativeButtonTextFormatted);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public virtual unsafe global::Java.Lang.ICharSequence? NegativeButtonTextFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getNegativeButtonText' and count(parameter)=0]"
			[Register ("getNegativeButtonText", "()Ljava/lang/CharSequence;", "GetGetNegativeButtonTextHandler")]
			get {
				// Key for the getNegativeButtonText method ID in _members.
				const string __id = "getNegativeButtonText.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Local reference transferred to the wrapper; null from Java gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public string? NegativeButtonText {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getNegativeButtonText' and count(parameter)=0]"
			get {
				// Same null-preserving conversion as Description, again with two reads of the
				// Formatted property.
				return NegativeButtonTextFormatted == null ? null : NegativeButtonTextFormatted.ToString ();
			}
		}

		static Delegate? cb_getSubtitle;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the getSubtitle callback.
		/// </summary>
		static Delegate GetGetSubtitleHandler ()
		{
			if (cb_getSubtitle == null)
				cb_getSubtitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubtitle);
			return cb_getSubtitle;
		}

		static IntPtr n_GetSubtitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMVerifierInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns SubtitleFormatted as a new local reference for Java, or IntPtr.Zero for
			// null.
			return CharSequence.ToLocalJniHandle (__this.SubtitleFormatted);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public virtual unsafe global::Java.Lang.ICharSequence? SubtitleFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getSubtitle' and count(parameter)=0]"
			[Register ("getSubtitle", "()Ljava/lang/CharSequence;", "GetGetSubtitleHandler")]
			get {
				const string __id = "getSubtitle.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Local reference transferred to the wrapper; null from Java gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public string? Subtitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getSubtitle' and count(parameter)=0]"
			get {
				// Null stays null; otherwise the Java text is copied into a .NET string.
				return SubtitleFormatted == null ? null : SubtitleFormatted.ToString ();
			}
		}

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate for the getTitle callback.
		/// </summary>
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dalmevik.Mfs.Mwsdk.Cdcvm.DeviceCVMVerifierInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns TitleFormatted as a new local reference for Java, or IntPtr.Zero for null.
			return CharSequence.ToLocalJniHandle (__this.TitleFormatted);
		}
#pragma warning restore 0169

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public virtual unsafe global::Java.Lang.ICharSequence? TitleFormatted {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getTitle' and count(parameter)=0]"
			[Register ("getTitle", "()Ljava/lang/CharSequence;", "GetGetTitleHandler")]
			get {
				const string __id = "getTitle.()Ljava/lang/CharSequence;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Local reference transferred to the wrapper; null from Java gives null.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode",
			Justification = "These members are marshaled [un]boxes which have this same warning on the constructor")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode",
			Justification = "These members are marshaled [un]boxes which require dynamic code, but this is unavoidable.")]
		public string? Title {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalmevik.mfs.mwsdk.cdcvm']/class[@name='DeviceCVMVerifierInput']/method[@name='getTitle' and count(parameter)=0]"
			get {
				// Null stays null; otherwise the Java text becomes a .NET string, at the cost of
				// two JNI getter calls.
				return TitleFormatted == null ? null : TitleFormatted.ToString ();
			}
		}

	}
}
