/*
 * Exposes to .NET a Java class that is Serializable and holds a list of HistoryItem, a Date and
 * three ints: PageNumber, TotalPages and TotalTransactions. Each property's getter and setter call
 * the Java getX/setX through JNI, using "name.signature" keys held in _members. Each accessor also
 * has a static n_ callback and a lazily built delegate, so a Java call on a managed subclass
 * reaches the .NET property. Ints cross as plain values, the Date as an object handle, and the
 * item list as a Java ArrayList handle that the setter owns and deletes. Instances come from a
 * no-argument constructor, a JSONObject, or a JSONObject plus a CryptoContext.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Ralsalio.Privomex.Android.Sdk.Network.Responses {
	// Metadata.xml XPath class reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']"
	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/responses/HistoryPageResponse", DoNotGenerateAcw=true)]
	public class HistoryPageResponse : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Shared by every instance: binds the Java class and caches method IDs for each
		/// "name.signature" key below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ralsalio/privomex/android/sdk/network/responses/HistoryPageResponse", typeof (HistoryPageResponse));

		/// <summary>
		/// The class handle held by _members, not a new reference; callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Lets the Java.Lang.Object base resolve its own JNI calls against this class's member
			// table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, identifies the Java class and managed type this binding was made
			// for, so calls on subclasses can be handled apart.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over
		/// javaReference.
		/// </summary>
		protected HistoryPageResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	
		/// <summary>
		/// Delegate for Java's getItems() reaching .NET; null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getItems;
#pragma warning disable 0169
		static Delegate GetGetItemsHandler ()
		{
			// Built on first request and reused afterwards; there is no lock, and a racing second
			// build is only a duplicate of the same wrapper.
			if (cb_getItems == null) {
				cb_getItems = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetItems));
			}
			return cb_getItems;
		}

		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			// Reads the possibly overridden Items and turns the managed list into a local Java
			// list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.History.HistoryItem>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Items);
		}
#pragma warning restore 0169

		static Delegate cb_setItems_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetItems_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setItems_Ljava_util_ArrayList_ == null) {
				cb_setItems_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetItems_Ljava_util_ArrayList_));
			}
			return cb_setItems_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Reached when Java calls setItems on a managed subclass; the incoming list belongs to the
		/// Java caller.
		/// </summary>
		static void n_SetItems_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the caller's reference alone; a null Java list becomes a null
			// IList.
			global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.History.HistoryItem>? items = global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.History.HistoryItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
			__this.Items = items;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/method[@name='getItems' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Ralsalio.Privomex.Sdk.Data.History.HistoryItem>? Items {
			// The Register attribute sits on each accessor, so getter and setter are bound to
			// getItems and setItems separately.
			[global::Android.Runtime.Register ("getItems", "()Ljava/util/ArrayList;", "GetGetItemsHandler")]
			get {
				const string __id = "getItems.()Ljava/util/ArrayList;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Java list as an IList and takes over its local reference.
				return global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.History.HistoryItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setItems", "(Ljava/util/ArrayList;)V", "GetSetItems_Ljava_util_ArrayList_Handler")]
			set {
				const string __id = "setItems.(Ljava/util/ArrayList;)V";
				// Made before the try so the finally only deletes a reference that exists; this
				// may build a new Java list from a plain .NET list.
				var native_value = global::Android.Runtime.JavaList<global::Ralsalio.Privomex.Sdk.Data.History.HistoryItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// This setter made native_value itself, so it must delete it; the LastUpdate
					// setter only borrows value's handle and deletes nothing.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list alive until Java has finished with the handle derived
					// from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		static Delegate cb_getLastUpdate;
#pragma warning disable 0169
		static Delegate GetGetLastUpdateHandler ()
		{
			if (cb_getLastUpdate == null) {
				cb_getLastUpdate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetLastUpdate));
			}
			return cb_getLastUpdate;
		}

		static IntPtr n_GetLastUpdate (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the possibly overridden LastUpdate to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).LastUpdate);
		}
#pragma warning restore 0169

		static Delegate cb_setLastUpdate_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetLastUpdate_Ljava_util_Date_Handler ()
		{
			if (cb_setLastUpdate_Ljava_util_Date_ == null) {
				cb_setLastUpdate_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetLastUpdate_Ljava_util_Date_));
			}
			return cb_setLastUpdate_Ljava_util_Date_;
		}

		static void n_SetLastUpdate_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastUpdate)
		{
			global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse __this = global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrows the caller's Date reference; a null Date arrives as a null value.
			global::Java.Util.Date? lastUpdate = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_lastUpdate, JniHandleOwnership.DoNotTransfer);
			__this.LastUpdate = lastUpdate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/method[@name='getLastUpdate' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? LastUpdate {
			[global::Android.Runtime.Register ("getLastUpdate", "()Ljava/util/Date;", "GetGetLastUpdateHandler")]
			get {
				const string __id = "getLastUpdate.()Ljava/util/Date;";
				
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Date as a managed peer and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setLastUpdate", "(Ljava/util/Date;)V", "GetSetLastUpdate_Ljava_util_Date_Handler")]
			set {
				const string __id = "setLastUpdate.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Date's own handle, or a null reference for null, with no new
					// reference to delete.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper alive until the Java call returns, so its handle
					// stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		static Delegate cb_getPageNumber;
#pragma warning disable 0169
		static Delegate GetGetPageNumberHandler ()
		{
			if (cb_getPageNumber == null) {
				cb_getPageNumber = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetPageNumber));
			}
			return cb_getPageNumber;
		}

		static int n_GetPageNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Int property, returned to Java with no conversion.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageNumber;
		}
#pragma warning restore 0169

		static Delegate cb_setPageNumber_I;
#pragma warning disable 0169
		static Delegate GetSetPageNumber_IHandler ()
		{
			if (cb_setPageNumber_I == null) {
				cb_setPageNumber_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetPageNumber_I));
			}
			return cb_setPageNumber_I;
		}

		static void n_SetPageNumber_I (IntPtr jnienv, IntPtr native__this, int pageNumber)
		{
			// Writes through the property, so an override of the PageNumber setter runs.
			global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PageNumber = pageNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/method[@name='getPageNumber' and count(parameter)=0]"
		public virtual unsafe int PageNumber {
			[global::Android.Runtime.Register ("getPageNumber", "()I", "GetGetPageNumberHandler")]
			get {
				const string __id = "getPageNumber.()I";
				
					// Primitive result, so there is no reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setPageNumber", "(I)V", "GetSetPageNumber_IHandler")]
			set {
				const string __id = "setPageNumber.(I)V";
				// No try/finally here: an int holds no object that must be kept alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		static Delegate cb_getTotalPages;
#pragma warning disable 0169
		static Delegate GetGetTotalPagesHandler ()
		{
			if (cb_getTotalPages == null) {
				cb_getTotalPages = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTotalPages));
			}
			return cb_getTotalPages;
		}

		static int n_GetTotalPages (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the possibly overridden TotalPages directly, since ints need no handle.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalPages;
		}
#pragma warning restore 0169

		static Delegate cb_setTotalPages_I;
#pragma warning disable 0169
		static Delegate GetSetTotalPages_IHandler ()
		{
			if (cb_setTotalPages_I == null) {
				cb_setTotalPages_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetTotalPages_I));
			}
			return cb_setTotalPages_I;
		}

		static void n_SetTotalPages_I (IntPtr jnienv, IntPtr native__this, int totalPages)
		{
			// Assigns through the property, so a managed override of the setter sees the Java
			// call.
			global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalPages = totalPages;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/method[@name='getTotalPages' and count(parameter)=0]"
		public virtual unsafe int TotalPages {
			[global::Android.Runtime.Register ("getTotalPages", "()I", "GetGetTotalPagesHandler")]
			get {
				const string __id = "getTotalPages.()I";
				
					// Virtual Java dispatch, so a Java subclass's getTotalPages runs if the object
					// is one.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTotalPages", "(I)V", "GetSetTotalPages_IHandler")]
			set {
				const string __id = "setTotalPages.(I)V";
				// Passed by value; any int, including zero or a negative number, is sent
				// unchecked.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		static Delegate cb_getTotalTransactions;
#pragma warning disable 0169
		static Delegate GetGetTotalTransactionsHandler ()
		{
			if (cb_getTotalTransactions == null) {
				cb_getTotalTransactions = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetTotalTransactions));
			}
			return cb_getTotalTransactions;
		}

		static int n_GetTotalTransactions (IntPtr jnienv, IntPtr native__this)
		{
			// Same int pass-through as the other counters.
			return global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalTransactions;
		}
#pragma warning restore 0169

		static Delegate cb_setTotalTransactions_I;
#pragma warning disable 0169
		static Delegate GetSetTotalTransactions_IHandler ()
		{
			if (cb_setTotalTransactions_I == null) {
				cb_setTotalTransactions_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_V (n_SetTotalTransactions_I));
			}
			return cb_setTotalTransactions_I;
		}

		static void n_SetTotalTransactions_I (IntPtr jnienv, IntPtr native__this, int totalTransactions)
		{
			// Assigns through the property, so an override of the TotalTransactions setter is
			// used.
			global::Java.Lang.Object.GetObject<global::Ralsalio.Privomex.Android.Sdk.Network.Responses.HistoryPageResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TotalTransactions = totalTransactions;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/method[@name='getTotalTransactions' and count(parameter)=0]"
		public virtual unsafe int TotalTransactions {
			[global::Android.Runtime.Register ("getTotalTransactions", "()I", "GetGetTotalTransactionsHandler")]
			get {
				const string __id = "getTotalTransactions.()I";
				
					// The int comes back directly from the Java call.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTotalTransactions", "(I)V", "GetSetTotalTransactions_IHandler")]
			set {
				const string __id = "setTotalTransactions.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sent unchecked, like the other counters.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/constructor[@name='HistoryPageResponse' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe HistoryPageResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java instance is already bound, so a second one is not
			// made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				
			// No arguments, so null is passed in place of an argument block.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// Binds the new Java object to this peer before the Java constructor runs, so
			// overrides Java calls during construction find it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/constructor[@name='HistoryPageResponse' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe HistoryPageResponse (global::Org.Json.JSONObject jsonObject) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard, then the same start, bind and finish order as the no-argument
			// constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;)V", this, __args);
			} finally {
				// Keeps the JSONObject wrapper alive until the Java constructor returns.
				global::System.GC.KeepAlive (jsonObject);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='ralsalio.privomex.android.sdk.network.responses']/class[@name='HistoryPageResponse']/constructor[@name='HistoryPageResponse' and count(parameter)=2 and parameter[1][@type='org.json.JSONObject'] and parameter[2][@type='ralsalio.privomex.api.network.CryptoContext']]"
		[global::Android.Runtime.Register (".ctor", "(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;)V", "")]
		public unsafe HistoryPageResponse (global::Org.Json.JSONObject jsonObject, global::Ralsalio.Privomex.Api.Network.CryptoContext context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java instance already bound to this peer ends construction here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (jsonObject == null ? IntPtr.Zero : ((global::Java.Lang.Object) jsonObject).Handle);
				// A null CryptoContext is sent as a null reference, as with the JSONObject.
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The signature string must match the Java constructor exactly, or the lookup in
				// _members fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/json/JSONObject;Lmorpho/privomex/api/network/CryptoContext;)V", this, __args);
			} finally {
				// Both wrappers are kept alive until the Java constructor has used their handles.
				global::System.GC.KeepAlive (jsonObject);
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
