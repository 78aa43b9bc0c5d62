/*
 * Writes a DeepLinkingResponseParameter's Url and Response into the UrlExtra and ResponseExtra
 * intent extras. Only a non-null intent paired with a parameter of that type reaches the helper,
 * and anything else is ignored.
 */
using Android.Content;
using DradaDor.Base.ViewModels;
using DradaDor.Core.Modules.DeepLinking;
using DradaDor.Droid.Base;

namespace DradaDor.Droid.Core.Parameters
{
    public class DeepLinkingResponseParameterWriter : ViewModelParameterWriterBase
    {
        public DeepLinkingResponseParameterWriter(Intent intent) : base(intent)
        {
        }

        protected override void WriteInternal(Intent intent, object parameter)
        {
            // The type pattern also rejects a null parameter, so nothing is written in that case.
            if (parameter is DeepLinkingResponseParameter deepLinkingResponseParameter && intent != null)
            {
                PutDeepLinkingResponseParametersExtras(intent, deepLinkingResponseParameter);
            }
        }

        private void PutDeepLinkingResponseParametersExtras(Intent intent, DeepLinkingResponseParameter deepLinkingResponseParameter)
        {
            intent?.PutExtra("UrlExtra", deepLinkingResponseParameter?.Url);
            intent?.PutExtra("ResponseExtra", deepLinkingResponseParameter?.Response);
        }
    }
}
