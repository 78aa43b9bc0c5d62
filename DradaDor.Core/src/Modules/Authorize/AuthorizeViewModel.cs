/*
 * Runs a modal authorization step: it reads an AuthorizeParameter, resolves redirect URIs from the
 * country technical configuration, builds a login URI and hands it to a reverse command the view
 * supplies. When the view sends back an authorization code, the code is exchanged for a token and
 * the modal is dismissed towards the navigation source with an AuthorizeResultParameter. The
 * result holds either the access token or a login warning. _codeVerifier ties GetUriAsync to
 * RetrieveTokenAsync, so a URI must be requested before a code arrives. _navigationSource, set in
 * StartAsync, decides whether the flow dismisses the modal or just navigates back.
 */
using DradaDor.Base.Commands;
using DradaDor.Base.ErrorManagement;
using DradaDor.Base.Services;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Sca;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.Authenticate;
using DradaDor.Core.Helpers;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Token;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Core.Modules.Authorize
{
    public class AuthorizeViewModel : ViewModelBase, IModalPresenterViewModelBase
    {
        private const string Tag = nameof(AuthorizeViewModel);

        /// <summary>
        /// Fallback used when the configuration, or its Authentication section or redirect URI, is
        /// null.
        /// </summary>
        private const string DefaultAuthenticationRedirectUri = "myveltalixglobal://oauth-callback";

        /// <summary>
        /// Fallback used when the configuration, or its ResetPassword section or redirect URI, is
        /// null.
        /// </summary>
        private const string DefaultForgotPasswordRedirectUri = "myveltalixglobal://forgot-password";

        private readonly INavigationService _navigationService;

        private readonly ILoginService _loginService;

        private readonly ITokenManager _tokenManager;

        private readonly IEventTracker _eventTracker;

        private readonly IErrorHandler _errorHandler;

        private readonly ICountryTechnicalConfigurationProvider _countryTechnicalConfigurationProvider;

        private Token? _token;

        private AuthorizeParameter? _parameter;

        /// <summary>
        /// Created by each GetUriAsync call, which replaces any earlier value, and cleared when
        /// RetrieveTokenAsync takes it, so each verifier serves at most one token request.
        /// </summary>
        private string? _codeVerifier;

        /// <summary>
        /// Copied from the parameter's SourceKey. When it is null or empty, a successful token
        /// retrieval navigates back instead of dismissing the modal with a result.
        /// </summary>
        private string? _navigationSource;

        private string? _forgotPasswordRedirectUri;

        private string? _authenticationRedirectUri;

        private static string CurrentNavigationKey => "Authorize";

        public IAsyncCommand<string> RetrieveTokenAsyncCommand { get; }

        public IAsyncCommand AuthorizeSessionEndedAsyncCommand { get; }

        public IAsyncCommand ForgotPasswordAsyncCommand { get; }

        /// <summary>
        /// Assigned from outside after construction. If it is still null when StartAsync runs, no
        /// URI and no code verifier are produced, and the page stays open.
        /// </summary>
        public IReverseAsyncCommand<string>? GoToLoginReverseAsyncCommand { get; set; }

        public string? ForgotPasswordRedirectUri
        {
            get => _forgotPasswordRedirectUri;
            private set
                => Set(ref _forgotPasswordRedirectUri, value);
        }

        public string? AuthenticationRedirectUri
        {
            get => _authenticationRedirectUri;
            private set
                => Set(ref _authenticationRedirectUri, value);
        }

        public AuthorizeViewModel(
            INavigationService navigationService,
            ILoginService loginService,
            ITokenManager tokenManager,
            IEventTracker eventTracker,
            IErrorHandler errorHandler,
            ITaskManagerFactory taskManagerFactory,
            ICacheUpdateService cacheUpdateService,
            ICountryTechnicalConfigurationProvider countryTechnicalConfigurationProvider,
            IScaManager scaManager)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _navigationService = navigationService;
            _loginService = loginService;
            _tokenManager = tokenManager;
            _eventTracker = eventTracker;
            _errorHandler = errorHandler;
            _countryTechnicalConfigurationProvider = countryTechnicalConfigurationProvider;

            RetrieveTokenAsyncCommand = Command<string>.Async(ExecuteRetrieveTokenAsync);
            AuthorizeSessionEndedAsyncCommand = Command.Async(ExecuteAuthorizeSessionEndedAsync);
            ForgotPasswordAsyncCommand = Command.Async(ExecuteForgotPasswordAsync);
        }

        #region Overrides ViewModelBase

        /// <summary>
        /// A missing parameter navigates back before the busy counter is raised. Every later path
        /// lowers the counter in finally, so it stays balanced. Exceptions are logged and passed to
        /// the error handler rather than rethrown.
        /// </summary>
        protected override async Task StartAsync(CancellationToken cancellationToken)
        {
            await ReadParameterAsync();
            if (_parameter is null)
            {
                await _navigationService.NavigateBackAsync(CurrentNavigationKey);
                return;
            }

            IncrementBusyCounter();
            try
            {
                _eventTracker.Display("AuthorizePage");

                _navigationSource = _parameter.SourceKey;
                // Runs before the login URI is requested, so the bound redirect URI properties are
                // already filled when the view receives the URI.
                await SetRedirectUriAsync(cancellationToken);

                if (GoToLoginReverseAsyncCommand is not null)
                {
                    var uri = await GetUriAsync(cancellationToken);
                    // A null or empty URI is logged as a diagnostic and closes the page, because
                    // there is nothing for the view to open.
                    if (string.IsNullOrEmpty(uri))
                    {
                        _eventTracker.Diagnostic(Tag, "Unable to retrieve authorization URI");
                        await _navigationService.NavigateBackAsync(CurrentNavigationKey);
                        return;
                    }

                    await GoToLoginReverseAsyncCommand.ExecuteAsync(uri);
                }
            }
            catch (Exception exception)
            {
                _eventTracker.Error(exception);
                await TaskManager.ExecuteWithCancellationToken(ct
                    => _errorHandler.HandleErrorAsync(exception, ct));
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        private async Task SetRedirectUriAsync(CancellationToken cancellationToken)
        {
            var cfg = await _countryTechnicalConfigurationProvider
                .GetTechnicalConfigurationAsync(cancellationToken);

            // For example, a configuration whose ResetPassword is null still yields
            // DefaultForgotPasswordRedirectUri. A null configuration falls back on both lines.
            ForgotPasswordRedirectUri = cfg?.ResetPassword?.RedirectUri ?? DefaultForgotPasswordRedirectUri;
            AuthenticationRedirectUri = cfg?.Authentication?.RedirectUri ?? DefaultAuthenticationRedirectUri;
        }

        private async Task ReadParameterAsync()
        {
            if (ParameterReader is null)
            {
                return;
            }

            // A null result leaves any earlier _parameter in place, so StartAsync only stops when
            // no parameter has ever been read.
            var parameter = await ParameterReader.ReadAsync<AuthorizeParameter>();
            if (parameter is not null)
            {
                _parameter = parameter;
            }
        }

        private Task<string> GetUriAsync(CancellationToken cancellationToken)
        {
            // Each call stores a fresh verifier, so the one matching the last issued URI is the
            // one later sent with the code.
            _codeVerifier = AuthorizeHelper.GenerateCodeVerifier();
            if (_parameter?.TokenType == TokenType.HighAccess)
            {
                // A null RequestId is sent as an empty string.
                return _loginService.GetHighAccessTokenUriAsync(_codeVerifier, _parameter.RequestId ?? "", cancellationToken);
            }

            return _loginService.GetUriAsync(_codeVerifier, cancellationToken);
        }

        #endregion

        #region RetrieveTokenAsyncCommand

        private async Task ExecuteRetrieveTokenAsync(string code)
        {
            // An empty code navigates back without touching the stored verifier or the token.
            if (string.IsNullOrEmpty(code))
            {
                await _navigationService.NavigateBackAsync(CurrentNavigationKey);
                return;
            }

            await TaskManager.ExecuteWithCancellationToken(ct
                => RetrieveTokenAsync(code, ct));
        }

        private async Task RetrieveTokenAsync(string code, CancellationToken cancellationToken)
        {
            try
            {
                IncrementBusyCounter();

                // The verifier is taken and cleared before the await. A second code arriving later
                // is therefore exchanged with a null verifier instead of reusing this one.
                var codeVerifier = _codeVerifier;
                _codeVerifier = null;

                _token = await _tokenManager.RetrieveAsync(code, codeVerifier, cancellationToken);

                if (string.IsNullOrEmpty(_navigationSource))
                {
                    await _navigationService.NavigateBackAsync(CurrentNavigationKey);
                }
                else
                {
                    // The modal is dismissed with the access token. A null token yields a result
                    // carrying a null token.
                    await AuthorizeSessionEndedAsync(new AuthorizeResultParameter(_token?.AccessToken), cancellationToken);
                }
            }
            catch (AuthenticationException authenticationException)
            {
                // AccountLocked is chosen only when the inner exception is a ServiceException with
                // that kind. Any other inner exception, or none, gives AuthenticationFailure.
                // Exceptions other than AuthenticationException are not caught here.
                var warningType = (authenticationException.InnerException as ServiceException)?.ErrorKind == ServiceErrorKind.AccountLocked
                    ? ErrorWarningOnAccountLogin.AccountLocked
                    : ErrorWarningOnAccountLogin.AuthenticationFailure;

                _eventTracker.Error(authenticationException);
                await _errorHandler.HandleInternalErrorAsync(authenticationException,methodName: nameof(RetrieveTokenAsync));
                // Authentication failures always dismiss the modal with a warning result, even
                // when _navigationSource is empty.
                await AuthorizeSessionEndedAsync(new AuthorizeResultParameter(error: warningType), cancellationToken);
            }
            finally
            {
                DecrementBusyCounter();
            }
        }

        #endregion

        #region AuthorizeSessionEndedAsyncCommand

        /// <summary>
        /// Uses whatever token the last retrieval stored. The access token is null if no retrieval
        /// succeeded yet or after Cleanup.
        /// </summary>
        private Task ExecuteAuthorizeSessionEndedAsync()
        {
            var result = new AuthorizeResultParameter(_token?.AccessToken);

            return TaskManager.ExecuteWithCancellationToken(ct
                => AuthorizeSessionEndedAsync(result, ct));
        }

        /// <summary>
        /// Checks cancellation before dismissing, so a cancelled task manager run never closes the
        /// modal. This overload passes a result to the navigation source.
        /// </summary>
        private Task AuthorizeSessionEndedAsync(AuthorizeResultParameter result, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return _navigationService.DismissModalAsync(CurrentNavigationKey, _navigationSource, result);
        }

        /// <summary>
        /// Same dismissal without a result object. The forgot-password path uses it because no
        /// login outcome exists.
        /// </summary>
        private Task AuthorizeSessionEndedAsync(CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();
            return _navigationService.DismissModalAsync(CurrentNavigationKey, _navigationSource);
        }

        #endregion

        #region ForgotPasswordAsyncCommand

        /// <summary>
        /// The modal is dismissed first, then the click is tracked and the reset-password page is
        /// opened from the Authorize key. Reordering would open the new page while this modal is
        /// still presented.
        /// </summary>
        private async Task ExecuteForgotPasswordAsync()
        {
            await TaskManager.ExecuteWithCancellationToken(AuthorizeSessionEndedAsync);
            _eventTracker.Click("ForgotPasswordButtonClicked", "AuthorizePage", "RequestResetPassword");
            await _navigationService.NavigateToAsync(CurrentNavigationKey, "RequestResetPassword");
        }

        #endregion

        #region IModalPresenterViewModelBase

        /// <summary>
        /// Results from modals opened on top of this one are ignored.
        /// </summary>
        public Task OnModalResultAsync(IParameterReader reader)
        {
            // Do nothing
            return Task.CompletedTask;
        }

        #endregion

        /// <summary>
        /// Fields are reset directly rather than through Set, so no property-change notifications
        /// are raised for the redirect URIs here.
        /// </summary>
        public override void Cleanup()
        {
            base.Cleanup();
            _parameter = null;
            _token = null;
            _codeVerifier = null;
            _navigationSource = null;
            _forgotPasswordRedirectUri = null;
            _authenticationRedirectUri = null;
        }
    }
}
