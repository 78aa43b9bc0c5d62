/*
 * Reads the payment authentication method from an intent extra keyed by VeltalixPayAuthActivity
 * and wraps it in a PaymentAuthParameter.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Base;
using DradaDor.Droid.Core.Payment;
using DradaDor.Models.Enums.Payment;

namespace DradaDor.Droid.Core.Parameters
{
    public class PaymentAuthParameterReader : ViewModelParameterReaderBase
    {
        public PaymentAuthParameterReader(Intent intent) : base(intent)
        {
        }

        protected override object ReadInternal(Intent intent)
        {
            // The value -1 marks a missing extra and becomes PaymentAuthMethod.Undefined. Any
            // other int is cast directly, so a stored 2 becomes (PaymentAuthMethod)2.
            var authMethod = intent.GetIntExtra(VeltalixPayAuthActivity.PaymentAuthMethodExtra, -1);
            return new PaymentAuthParameter
            {
                PaymentAuthMethod = authMethod == -1 ? PaymentAuthMethod.Undefined : (PaymentAuthMethod)authMethod
            };
        }
    }
}
