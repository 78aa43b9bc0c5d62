/*
 * Stores a SetPasswordParameter's SetPasswordMode as an integer extra, keyed by the public
 * constant so a reader can fetch it under the same name. Other parameter types and a null intent
 * write nothing.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class SetPasswordParameterWriter : ViewModelParameterWriterBase
    {
        public const string SetPasswordParameter = "SetPasswordParameter";

        public SetPasswordParameterWriter(Intent intent) : base(intent)
        {
        }
        protected override void WriteInternal(Intent intent, object parameter)
        {            
            if (parameter is SetPasswordParameter setPasswordParameter)
            {
                intent?.PutExtra(SetPasswordParameter, (int)setPasswordParameter.SetPasswordMode);
            }
        }
    }
}
