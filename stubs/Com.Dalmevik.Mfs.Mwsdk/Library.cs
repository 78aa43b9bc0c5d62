// Stand-in for the wallet SDK's Java library (com.dalmevik.mfs.mwsdk): how its classes reach the
// Android host. Each Java class the bindings call is a table of the methods the app calls, answered
// by the wallet (Wallet.cs); the library registers them when it is loaded. Callbacks reach the app's
// listeners later, on the main thread, as the SDK's do.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.OS;
using Android.Runtime;

namespace Com.Dalmevik.Mfs.Mwsdk
{
    /// <summary>One Java class: its methods by name (the app calls one overload of each).</summary>
    sealed class JavaClass : JavaClassStandIn, IEnumerable
    {
        public const string Package = "com/dalmevik/mfs/mwsdk/";

        readonly Dictionary<string, Func<object, object[], object>> methods = new Dictionary<string, Func<object, object[], object>>();

        public void Add(string name, Func<object, object[], object> method) => methods[name] = method;

        IEnumerator IEnumerable.GetEnumerator() => methods.Keys.GetEnumerator();

        public override object Invoke(object self, string name, string signature, object[] args)
            => methods.TryGetValue(name, out var method) ? method(self, args) : null;

        [ModuleInitializer]
        internal static void Load()
        {
            foreach (var (name, methods) in Sdk.Classes())
                Register(Package + name, methods);
            foreach (var (name, methods) in MobileGateway.Classes())
                Register(Package + name, methods);
            foreach (var (name, methods) in ProvisioningServices.Classes())
                Register(Package + name, methods);
            foreach (var (name, methods) in Cards.Classes())
                Register(Package + name, methods);
            foreach (var (name, methods) in ContactlessPayments.Classes())
                Register(Package + name, methods);
        }

        // ---- the Java objects of the library ----

        /// <summary>A new object of class <paramref name="name"/> (in the library's package) holding <paramref name="state"/>.</summary>
        public static object New(string name, object state) => NewObject(Package + name, state);

        public static T State<T>(object javaObject) where T : class => StateOf(javaObject) as T;

        /// <summary>The constant of an enum class of the library that the binding does not name.</summary>
        public static object Constant(string enumClass, string name) => StaticField(Package + enumClass, name);

        /// <summary>Calls an app object's Java method (a listener or handler it handed in) on the main thread, later.</summary>
        public static void Later(object target, string name, string signature, params object[] args)
            => Later(() => CallJava(target, name, signature, args));

        public static void Later(Action action, long delayMillis = 0) => new Handler(Looper.MainLooper).PostDelayed(action, delayMillis);

        public static object Call(object target, string name, string signature, params object[] args) => CallJava(target, name, signature, args);
    }
}
