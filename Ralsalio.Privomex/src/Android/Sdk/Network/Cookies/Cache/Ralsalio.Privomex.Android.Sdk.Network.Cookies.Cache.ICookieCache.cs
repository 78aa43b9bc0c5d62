/*
 * Declares a managed view of a Java cookie-cache interface that is also iterable. Calls on a Java
 * object that implements it go through the invoker type named in the Register attribute. A takes a
 * collection of OkHttp cookies, and Clear takes no arguments.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Ralsalio.Privomex.Android.Sdk.Network.Cookies.Cache {

	[global::Android.Runtime.Register ("ralsalio/privomex/android/sdk/network/cookies/cache/CookieCache", "", "Ralsalio.Privomex.Android.Sdk.Network.Cookies.Cache.ICookieCacheInvoker")]
	public interface ICookieCache : global::Java.Lang.IIterable, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("a", "(Ljava/util/Collection;)V", "GetA_Ljava_util_Collection_Handler:Ralsalio.Privomex.Android.Sdk.Network.Cookies.Cache.ICookieCacheInvoker, CalmeZo.Android.Core.Api")]
		void A (ICollection<global::Square.OkHttp3.Cookie> p0);

		[global::Android.Runtime.Register ("clear", "()V", "GetClearHandler:Ralsalio.Privomex.Android.Sdk.Network.Cookies.Cache.ICookieCacheInvoker, CalmeZo.Android.Core.Api")]
		void Clear ();

	}
}
