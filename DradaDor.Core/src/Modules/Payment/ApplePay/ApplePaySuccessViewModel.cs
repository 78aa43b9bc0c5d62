/*
 * Shows the confirmation after a card is added to Apple Pay; the one-time-password screen replaces
 * itself with this one under its navigation key. On start it reads the card parameter, sets the
 * title and reports the screen together with the card reference and card class. Its close command
 * logs a click and dismisses the modal flow back to card details, and cleanup drops the parameter
 * and title.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using System;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Localization;

namespace DradaDor.Core.Modules.Payment.ApplePay
{
	public class ApplePaySuccessViewModel : ViewModelBase
	{
		private CardParameter _parameter;
		private readonly INavigationService _navigationService;
		private readonly IEventTracker _eventTracker;
		private readonly DradaDor.Base.Essentials.IScreenTracking _screenTracking;
		private readonly IAsyncCommand _closeCommand;

		private string _title;

		/// <summary>
		/// Must match the key the one-time-password screen navigates to, and is used again when
		/// dismissing.
		/// </summary>
		private static string NavigationKey => "ApplePaySuccess";

        public ApplePaySuccessViewModel(ITaskManagerFactory taskManagerFactory,
                                        ICacheUpdateService cacheUpdateService,
                                        IScaManager scaManager,
                                        INavigationService navigationService,
                                        IEventTracker eventTracker,
                                        DradaDor.Base.Essentials.IScreenTracking screenTracking)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _eventTracker = eventTracker;
            _screenTracking = screenTracking;
            _closeCommand = Command.Async(ExecuteCloseAsync);
        }

		/// <summary>
		/// Executes the close command.
		/// </summary>
		private Task ExecuteCloseAsync()
		{
			// Logged as a Cancel click from the added-to-wallet screen, mirroring the cancel event
			// on the password screen.
			_eventTracker.Click(_parameter?.ProductRef, "Cancel",
				"ApplePayWalletAddedToWallet", "CardDetails");
			return _navigationService.DismissModalAsync(NavigationKey, "CardDetails");
		}

		/// <summary>
		/// Launched when the navigation parameter is received
		/// </summary>
		private async Task ReadParameterAsync()
		{
			if (ParameterReader != null)
			{
				_parameter = await ParameterReader.ReadAsync<CardParameter>();
			}
		}

		/// <summary>
		/// Launched when the view is loaded
		/// </summary>
		protected override async Task StartAsync(CancellationToken cancellationToken)
		{
			// Read first because the screen and event tracking below use its references.
			await ReadParameterAsync();

			_title = Strings.Added_To_Wallet_Title;

			// When no parameter was read, the card reference and class entries in this array are
			// null.
			_screenTracking.OnSetDisplayScreen(new[] { NavigationKey, _parameter?.CardRef, _parameter?.CardClass });
			_eventTracker.Display(_parameter?.ProductRef, "ApplePayWalletAddedToWallet");
		}

		/// <summary>
		/// Cleanups this instance.
		/// </summary>
		public override void Cleanup()
		{
			base.Cleanup();
			// Clearing the parameter stops a reused instance from logging the previous card's
			// product reference.
			_parameter = null;
			_title = string.Empty;
		}
	}

}
