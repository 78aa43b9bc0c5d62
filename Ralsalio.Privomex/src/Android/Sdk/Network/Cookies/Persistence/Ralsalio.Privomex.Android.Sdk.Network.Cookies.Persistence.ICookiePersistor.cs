/*
 * Declares a managed view of a Java cookie-persistor interface, whose members are dispatched to
 * Java through the invoker named in the Register attribute. One A overload returns a list of
 * OkHttp cookies and the other takes a collection, B also takes a collection, and Clear takes no
 * arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Cookies.Persistence {

	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/cookies/persistence/CookiePersistor", "", "Ralsalio.Privomex.Android.Sdk.Network.Cookies.Persistence.ICookiePersistorInvoker")]
	public interface ICookiePersistor : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Both A members map to the Java name "a" and are told apart only by their JNI signatures,
		/// so these signature strings and handler names must stay exact.
		/// </summary>
		[global::Android.Runtime.Register ("a", "()Ljava/util/List;", "GetAHandler:Ralsalio.Privomex.Android.Sdk.Network.Cookies.Persistence.ICookiePersistorInvoker, CalmeZo.Android.Core.Api")]
		IList<global::Square.OkHttp3.Cookie> A ();

		[global::Android.Runtime.Register ("a", "(Ljava/util/Collection;)V", "GetA_Ljava_util_Collection_Handler:Ralsalio.Privomex.Android.Sdk.Network.Cookies.Persistence.ICookiePersistorInvoker, CalmeZo.Android.Core.Api")]
		void A (ICollection<global::Square.OkHttp3.Cookie> p0);

		/// <summary>
		/// B has the same JNI signature as the collection-taking A and differs from it only by Java
		/// method name.
		/// </summary>
		[global::Android.Runtime.Register ("b", "(Ljava/util/Collection;)V", "GetB_Ljava_util_Collection_Handler:Ralsalio.Privomex.Android.Sdk.Network.Cookies.Persistence.ICookiePersistorInvoker, CalmeZo.Android.Core.Api")]
		void B (ICollection<global::Square.OkHttp3.Cookie> p0);

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Ralsalio.Privomex.Android.Sdk.Network.Cookies.Persistence.ICookiePersistorInvoker, CalmeZo.Android.Core.Api")]
		void Clear ();

	}
}
