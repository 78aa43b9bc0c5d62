// Stand-in for Android's org.json.JSONArray (Mono.Android): named by binding signatures.
using System;
using Android.Runtime;

namespace Org.Json
{
    [Register("org/json/JSONArray", DoNotGenerateAcw = true)]
    public class JSONArray : Java.Lang.Object
    {
        public JSONArray()
        {
        }

        public JSONArray(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}
