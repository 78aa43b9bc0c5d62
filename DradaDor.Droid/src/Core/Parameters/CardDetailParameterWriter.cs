/*
 * Extends CardParameterWriter: a card parameter's reference extras go through the inherited
 * helper, and position and settings availability are added when the object is a
 * CardDetailParameter.
 */
using Android.Content;
using DradaDor.Core.Modules.Parameters;

namespace DradaDor.Droid.Core.Parameters
{
    public class CardDetailParameterWriter : CardParameterWriter
    {
        public CardDetailParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            if (intent != null)
            {
                if (parameter is CardParameter cardParameter)
                {
                    PutSerialNumberAndProductClassExtras(intent, cardParameter);

                    // Tested against the same object, so a plain CardParameter gets only the four
                    // base extras.
                    if (parameter is CardDetailParameter cardDetailParameter)
                    {
                        intent.PutExtra("PositionExtra", cardDetailParameter.Position);
                        intent.PutExtra("SettingsAvailable", cardDetailParameter.SettingsAvailable);
                    }
                }
            }
        }
    }
}
