/*
 * Exposes a Java interface to .NET as nine read-only string properties, each getter mapped by its
 * Register attribute to a Java getter that takes no arguments. When Java passes back an object
 * with no managed class of its own, the interface-level Register attribute names
 * ITerminalMetadataInvoker as the wrapper that forwards these calls over JNI. Every value is
 * nullable because the Java side may return null.
 */
namespace Ralsalio.Privomex.Sdk.Model {

	/// <summary>Java interface for the following Java type:
	/// <c>ralsalio.privomex.sdk.model.ITerminalMetadata</c>
	/// </summary>
	[global::Android.Runtime.Register ("ralsalio/privomex/sdk/model/ITerminalMetadata", "", "Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker")]
	public interface ITerminalMetadata : global::Android.Runtime.IJavaObject, global::System.IDisposable, Java.Interop.IJavaPeerable {

		string? AppID {
			// The third argument names a static handler on ITerminalMetadataInvoker in the
			// CalmeZo.Android.Core.Api assembly; the invoker type or assembly cannot be renamed
			// without updating every such string.
			[global::Android.Runtime.Register ("getAppID", "()Ljava/lang/String;", "GetGetAppIDHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		/// <summary>
		/// The descriptor "()Ljava/lang/String;" is the JNI signature for a method with no
		/// parameters that returns java.lang.String; a mismatch in name or signature makes the
		/// method lookup fail at runtime.
		/// </summary>
		string? ApplicationInstanceId {
			[global::Android.Runtime.Register ("getApplicationInstanceId", "()Ljava/lang/String;", "GetGetApplicationInstanceIdHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		string? ClientVersion {
			[global::Android.Runtime.Register ("getClientVersion", "()Ljava/lang/String;", "GetGetClientVersionHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		string? NotificationServiceProvider {
			[global::Android.Runtime.Register ("getNotificationServiceProvider", "()Ljava/lang/String;", "GetGetNotificationServiceProviderHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		string? TerminalFriendlyName {
			[global::Android.Runtime.Register ("getTerminalFriendlyName", "()Ljava/lang/String;", "GetGetTerminalFriendlyNameHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		string? TerminalManufacturer {
			[global::Android.Runtime.Register ("getTerminalManufacturer", "()Ljava/lang/String;", "GetGetTerminalManufacturerHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		string? TerminalModel {
			[global::Android.Runtime.Register ("getTerminalModel", "()Ljava/lang/String;", "GetGetTerminalModelHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		/// <summary>
		/// The first Register argument must match the Java method name exactly, including case, as
		/// with getTerminalOS behind the property TerminalOS.
		/// </summary>
		string? TerminalOS {
			[global::Android.Runtime.Register ("getTerminalOS", "()Ljava/lang/String;", "GetGetTerminalOSHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}

		/// <summary>
		/// No setters are declared, so these values can be read from the Java object but not
		/// changed through this interface.
		/// </summary>
		string? TerminalPushID {
			[global::Android.Runtime.Register ("getTerminalPushID", "()Ljava/lang/String;", "GetGetTerminalPushIDHandler:Ralsalio.Privomex.Sdk.Model.ITerminalMetadataInvoker, CalmeZo.Android.Core.Api")]
			get;
		}
	}
}
