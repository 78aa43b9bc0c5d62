using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Services.Payment;
using DradaDor.Localization;
using DradaDor.Models.Enums;

namespace DradaDor.Core.Modules.ActivateCard
{
    /// <summary>
    /// Activation by setting the card up for payment: the next page is the payment set-up of the
    /// card's provider. It offers no card settings option and shows no balance.
    /// </summary>
    public class CardPaymentActivationStrategy : IActivateCardStrategy
    {
        private readonly IPaymentManager _paymentManager;
        private readonly ContactLessPayment _paymentProvider;

        public bool DisplayBalanceAmount => false;

        public bool DisplayActivateCardOption => false;

        public bool DisplayNoActivationCodeOption => false;

        public string ActivateCardLabelText => Strings.Home_LetsConfigurePayment;

        public CardPaymentActivationStrategy(IPaymentManager paymentManager, ContactLessPayment paymentProvider)
        {
            _paymentManager = paymentManager;
            _paymentProvider = paymentProvider;
        }

        /// <summary>
        /// Nothing opens when the provider is not configured for the country.
        /// </summary>
        public async Task NavigateToNextPageAsync(string navigationSourceKey, string productReference, string cardReference, string cardClass, int cardPositionInList, string cardProviderSupportNumber)
        {
            var paymentFacade = await _paymentManager.GetPaymentProviderAsync(_paymentProvider, CancellationToken.None);

            if (paymentFacade != null)
            {
                await paymentFacade.NavigateToPaymentAsync(navigationSourceKey, productReference, cardClass, cardReference, CancellationToken.None);
            }
        }
    }
}
