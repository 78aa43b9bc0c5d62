/*
 * Defines the card-number step of the add-card wizard. It supplies only its step name and
 * monitoring element name and passes every dependency unchanged to NumberViewModelBase, which
 * holds the shared number-entry behaviour.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.Cards;

namespace DradaDor.Core.Modules.AddCard
{
    public class CardNumberViewModel : NumberViewModelBase
    {
        public override string Step => "CardNumber";

        /// <summary>
        /// The monitoring name is kept separate from the Step name "CardNumber", so the two can
        /// differ, as they do here.
        /// </summary>
        protected override string MonitoringElementName => "AddCardNumber";

        public CardNumberViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService cardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager
        ) : base(taskManagerFactory, cacheUpdateService, navigationService, cardService, eventTracker, dialogService, cardsService, scaManager)
        {
        }
    }
}
