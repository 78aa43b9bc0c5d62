/*
 * Reads a SetPasswordMode from an int extra keyed by this class's SetPasswordParameter constant; a
 * missing extra gives mode 0.
 */
using Android.Content;

using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
	public class SetPasswordParameterReader : ViewModelParameterReaderBase
	{
		public const string SetPasswordParameter = "SetPasswordParameter";

		public SetPasswordParameterReader(Intent intent) : base(intent)
		{ }

		protected override object ReadInternal(Intent intent)
		{
			if (intent is null)
			{
				return null;
			}

			var mode = (SetPasswordMode) intent.GetIntExtra(SetPasswordParameter, 0);

			// The type name is fully qualified because, inside this class, SetPasswordParameter
			// refers to the constant and not the type.
			return new DradaDor.Core.Modules.Parameters.SetPasswordParameter(mode);
		}
	}
}
