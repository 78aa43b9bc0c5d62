/*
 * Exposes the name of a Java configuration object as a read-only C# property, backed by
 * getConfigurationName and declared non-null.
 */
using System;
namespace Com.Dalmevik.Mfs.Mwsdk.Mobilegateway
{
    [Android.Runtime.Register ("com/dalmevik/mfs/mwsdk/mobilegateway/MGConfiguration", "", "Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGConfigurationInvoker")]
    public interface IMGConfiguration : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        string ConfigurationName {
            [global::Android.Runtime.Register ("getConfigurationName", "()Ljava/lang/String;", "GetGetConfigurationNameHandler:Com.Dalmevik.Mfs.Mwsdk.Mobilegateway.IMGConfigurationInvoker, Dalmevik.Rendaren")] get;
        }

    }
}
