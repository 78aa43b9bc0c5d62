/*
 * Handles deep links that confirm an email change. ExecuteApiCallAsync waits briefly, takes the
 * validation code from the URL and submits it, returning Invalid for a missing code or an
 * INVALID_TOKEN bad request and Success otherwise. NavigateToNextPageAsync branches on the
 * caller's navigation key. From the ongoing-process page it forwards the URL and result to
 * DeepLinkingResponse; from the response page it logs out and shows IntroductivePage. Close also
 * logs out, and the remaining members supply response texts and URL parsing.
 */
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Services;
using DradaDor.Core.Services.DeepLinking;
using DradaDor.Core.Services.UserActions;
using DradaDor.Localization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Navigation;

namespace DradaDor.Core.Modules.DeepLinking.Strategies
{
	public class ChangeEmailDeepLinkingStrategy : IDeepLinkingStrategy
	{
		/// <summary>
		/// Delay in milliseconds before the API call.
		/// </summary>
		private const int DelayTime = 1500;

		private readonly INavigationService _navigationService;
		private readonly IEventTracker _eventTracker;
		private readonly IDeepLinkingUrlParserService _deepLinkingUrlParserService;
		private readonly IUserProfileService _userProfileService;
		private readonly IUserActionsService _userActionsService;
		private readonly ILogoutService _logoutService;

		public string PageTitle => Strings.Change_Email_Title;

		public ChangeEmailDeepLinkingStrategy(
			INavigationService navigationService,
			IEventTracker eventTracker,
			IDeepLinkingUrlParserService deepLinkingUrlParserService,
			IUserProfileService userProfileService,
			IUserActionsService userActionsService,
			ILogoutService logoutService)
		{
			_navigationService = navigationService;
			_eventTracker = eventTracker;
			_deepLinkingUrlParserService = deepLinkingUrlParserService;
			_userProfileService = userProfileService;
			_userActionsService = userActionsService;
			_logoutService = logoutService;
		}

		public Task CloseAsync(string navigationKey, string eventPage)
		{
			_eventTracker.Click("Confirm", eventPage, "IntroductivePage");

			// CancellationToken.None is used, so this logout and navigation cannot be cancelled by
			// the caller.
			return LogoutAsync(navigationKey, CancellationToken.None);
		}

		public Task NavigateToNextPageAsync(string navigationKey, string url, DeepLinkingResponseMessageType response, CancellationToken cancellationToken)
		{
			// The keys must match the source keys the calling view models pass. Any other key
			// returns a completed task and navigates nowhere.
			return navigationKey switch
			{
				"OngoingProcessDeepLinking" => NavigateFromOngoingProcessPageAsync(navigationKey, url, response),
				"DeepLinkingResponse" => NavigateFromDeepLinkingResponseAsync(navigationKey, response, cancellationToken),
				_ => Task.CompletedTask,
			};
		}

		private Task NavigateFromOngoingProcessPageAsync(string navigationKey, string url, DeepLinkingResponseMessageType response)
		{
			// The result travels as its enum name, for example "Success" or "Invalid".
			var parameter = new DeepLinkingResponseParameter(url, response.ToString());
			_eventTracker.Click("OngoingProcessDeepLinkingRedirect", "OngoingProcessDeepLinkingPage", "OngoingProcessDeepLinkingPage");

			return _navigationService.NavigateToAsync(navigationKey, "DeepLinkingResponse", parameter);
		}

		private Task NavigateFromDeepLinkingResponseAsync(string navigationKey, DeepLinkingResponseMessageType response, CancellationToken cancellationToken)
		{
			if (response == DeepLinkingResponseMessageType.Success)
			{
				_eventTracker.Click("DeepLinkingResponseStartClicked", "DeepLinkingResponseSuccess", "IntroductivePage");
			}
			else
			{
				_eventTracker.Click("DeepLinkingResponseCloseClicked", "DeepLinkingResponseInvalid", "IntroductivePage");
			}

			return LogoutAsync(navigationKey, cancellationToken);
		}

		/// <summary>
		/// Logout completes before navigation, so IntroductivePage opens only after the session has
		/// ended.
		/// </summary>
		private async Task LogoutAsync(string navigationKey, CancellationToken cancellationToken)
		{
			await _logoutService.LogoutAsync(cancellationToken);
			await _navigationService.NavigateToAsync(navigationKey, "IntroductivePage");
		}

		public async Task<DeepLinkingResponseMessageType> ExecuteApiCallAsync(string url, CancellationToken cancellationToken)
		{
			try
			{
				// The delay observes the token, so a cancellation here raises
				// OperationCanceledException, which the catch below does not handle.
				await Task.Delay(DelayTime, cancellationToken);

				var code = GetCode(url);

				if (string.IsNullOrWhiteSpace(code))
				{
					// A blank or null code is rejected locally, without calling the service.
					return DeepLinkingResponseMessageType.Invalid;
				}

				await _userProfileService.ChangeEmailAsync(new ChangeEmail { ValidationCode = code }, cancellationToken).ConfigureAwait(false);
			}
			catch (ServiceException exception) when (exception.IsBadRequest && exception.MetaMessage == "INVALID_TOKEN")
			{
				// Only a bad request whose meta message is INVALID_TOKEN becomes Invalid. Other
				// service errors propagate, and the ongoing-process view model records them as its
				// ServiceErrorKind.
				return DeepLinkingResponseMessageType.Invalid;
			}

			return DeepLinkingResponseMessageType.Success;
		}

		public Task ExecuteRequestNewCodeAsync(CancellationToken cancellationToken)
		{
			return _userActionsService.RequestEmailVerificationAsync(cancellationToken);
		}

		public string GetCode(string url)
		{
			// Returns null when the parser service is null; ExecuteApiCallAsync then treats the
			// link as Invalid.
			return _deepLinkingUrlParserService?.GetValidationCode(url);
		}

		public string GetMainMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType)
		{
			return deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success
				? Strings.Change_Email_Response_Success_Title
				: Strings.Change_Email_Response_Invalid_Title;
		}

		public Task<string> GetDescriptionMessageAsync(string navigationKey, DeepLinkingResponseMessageType deepLinkingResponseMessageType)
		{
			// The description is empty only for Success shown on the DeepLinkingResponse page.
			// Success under any other key, such as OngoingProcessDeepLinking, still gets the
			// invalid description.
			return Task.FromResult(deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success && navigationKey == "DeepLinkingResponse"
				? string.Empty
				: Strings.Change_Email_Response_Invalid_Description);
		}

		public string GetButtonMessage(DeepLinkingResponseMessageType deepLinkingResponseMessageType)
		{
			// Only Success offers a button label; any other result gets an empty string.
			if (deepLinkingResponseMessageType == DeepLinkingResponseMessageType.Success)
			{
				return Strings.Tutorial_Button_LetsStart;
			}

			return string.Empty;
		}

		public string GetUsername(string url)
		{
			return _deepLinkingUrlParserService?.GetUsername(url);
		}
	}
}
