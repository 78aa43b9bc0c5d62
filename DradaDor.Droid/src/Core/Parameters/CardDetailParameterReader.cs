/*
 * Rebuilds a CardDetailParameter from a card-detail intent. CardParameterReader supplies the
 * serial number, product class, icon URL and product reference, and this class adds the list
 * position and the settings flag.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;

namespace DradaDor.Droid.Core.Parameters
{
	public class CardDetailParameterReader : CardParameterReader
	{
		public CardDetailParameterReader(Intent intent) : base(intent)
		{
		}

		protected override object ReadInternal(Intent intent)
		{
			GetSerialNumberAndProductClass(intent, out string serialNumber, out string productClass, out string iconUrl, out string productReference);
			var positionInList = intent.GetIntExtra("PositionExtra", -1);
			var settingsAvailable = intent.GetBooleanExtra("SettingsAvailable", false);
			var isSerialNumberAndProductClassConsistent = CheckSerialNumberAndProductClassConsistency(serialNumber, productClass);

			// A missing PositionExtra reads as -1. Either that or a failed consistency check from
			// the base class returns null rather than a partial parameter.
			if (!isSerialNumberAndProductClassConsistent || positionInList is -1)
			{
				return null;
			}

			var result = new CardDetailParameter(serialNumber, productClass, positionInList, iconUrl, productReference)
			{
				SettingsAvailable = settingsAvailable
			};

			return result;
		}
	}
}
