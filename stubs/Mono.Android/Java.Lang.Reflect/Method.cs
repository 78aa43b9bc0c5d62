// Stand-in for Xamarin.Android's Java.Lang.Reflect.Method (java.lang.reflect.Method): here a
// managed method of the class's type, invoked by reflection.
using System.Linq;
using Android.Runtime;

namespace Java.Lang.Reflect
{
    [Register("java/lang/reflect/Method", DoNotGenerateAcw = true)]
    public sealed class Method : Java.Lang.Object
    {
        private readonly System.Reflection.MethodInfo _method;

        internal Method(System.Reflection.MethodInfo method)
        {
            _method = method;
        }

        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args)
        {
            var parameters = _method.GetParameters();
            var values = args.Select((a, i) => parameters[i].ParameterType == typeof(string) ? a?.ToString() : (object)a).ToArray();
            var result = _method.Invoke(_method.IsStatic ? null : receiver, values);
            return result switch
            {
                null => null,
                Java.Lang.Object o => o,
                string s => s,
                int n => n,
                bool b => b,
                _ => new Java.Lang.String(result.ToString())
            };
        }
    }
}
