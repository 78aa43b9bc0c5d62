/*
 * Supplies only the step name "VerificationNumber" and a monitoring element name for a
 * number-entry step of the add-card wizard. Every dependency is passed unchanged to
 * NumberViewModelBase, which declares both overridden members.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;

namespace DradaDor.Core.Modules.AddCard
{
    public class VerificationNumberViewModel : NumberViewModelBase
    {
        public override string Step => "VerificationNumber";

        /// <summary>
        /// Differs from the step name, so the monitoring name and the step key are separate values.
        /// </summary>
        protected override string MonitoringElementName => "AddCardVerification";

        public VerificationNumberViewModel(ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService cardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager) : base(taskManagerFactory, cacheUpdateService, navigationService, cardService,
            eventTracker, dialogService, cardsService, scaManager)
        {
        }
    }
}
