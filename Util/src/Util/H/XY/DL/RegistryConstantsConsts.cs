using Android.Runtime;

namespace Util.H.XY.DL
{
	// Metadata.xml XPath class reference: path="/api/package[@name='util.h.xy.dl']/class[@name='a']"
	[Register ("util/h/xy/dl/a", DoNotGenerateAcw=true)]
	public abstract class RegistryConstantsConsts : global::Util.H.XY.DL.RegistryConstants
	{
		/// <summary>
		/// The private constructor means this type can never be instantiated or subclassed. It only
		/// re-exposes the inherited static properties.
		/// </summary>
		RegistryConstantsConsts ()
		{
		}
	}
}
