/*
 * Runs the confirmation step shown once a card is on its way. It reads the shared AddCardData and
 * picks the label and description by whether the card is virtual, with Continue enabled at once
 * because there is no input. The texts are set before the base start runs. The display event is
 * tagged with the card's class.
 */
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Base.ViewServices;
using DradaDor.Core.Services.AddCard;
using DradaDor.Core.Services.Cards;
using DradaDor.Localization;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Sca;
using DradaDor.Models;

namespace DradaDor.Core.Modules.AddCard
{
    public class VirtualCardOnTheWayViewModel : AddCardViewModelBase
    {
        private readonly IAddCardService _cardService;
        private string _pageTitle;
        private string _pageLabel;
        private string _pageDescription;

        public override string Step => "VirtualCardOnTheWay";

        private string PageTitle
        {
            set => _pageTitle = value;
        }

        /// <summary>
        /// These setters raise no change notification, so the texts are set before the base start
        /// runs.
        /// </summary>
        public string PageLabel
        {
            get => _pageLabel;
            private set => _pageLabel = value;
        }

        public string PageDescription
        {
            get => _pageDescription;
            private set => _pageDescription = value;
        }

        public VirtualCardOnTheWayViewModel(
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            INavigationService navigationService,
            IAddCardService cardService,
            IEventTracker eventTracker,
            IDialogService dialogService,
            ICardsService cardsService,
            IScaManager scaManager) 
            : base(taskManagerFactory, cacheUpdateService, navigationService, cardService, eventTracker, 
                dialogService, cardsService, scaManager)
        {
            _cardService = cardService;
        }

        protected override object GetParameterEntry()
        {
            return null;
        }

        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            // No input is collected on this step, so Continue is enabled immediately.
            CanContinue = true;

            // With as, a missing object or one of another type gives null, and the
            // null-conditionals below then fall back to the physical-card texts.
            var addCardData = _cardService.GetParameterObject(AddCardData) as AddCardData;

            PageTitle = Strings.Add_A_Card_Card_Title;
            // A null IsVirtual and a false IsVirtual both pick the physical-card text.
            PageLabel = addCardData?.IsVirtual == true
                ? Strings.Virtual_Card_On_The_Way
                : Strings.Physical_Card_On_The_Way;
            PageDescription = addCardData?.IsVirtual == true
                ? Strings.Virtual_Card_On_The_Way_Message
                : Strings.Physical_Card_On_The_Way_Message;

            await base.StartAsync(cancellationToken);
        }

        protected override void TrackDisplayEvent()
        {
            // This is a direct cast, unlike the as in StartAsync: an object of another type
            // throws, while null passes and is logged as a null class.
            var addCardData = (AddCardData) _cardService.GetParameterObject(AddCardData);

            EventTracker.Display(addCardData?.Class, "VirtualCardOnTheWay");
        }

        public override void Cleanup()
        {
            base.Cleanup();

            // These fields are reset to empty strings rather than null.
            _pageTitle = string.Empty;
            _pageLabel = string.Empty;
            _pageDescription = string.Empty;
        }
    }
}
