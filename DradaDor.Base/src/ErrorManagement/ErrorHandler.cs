/*
 * Turns exceptions into a mix of logout, strong-authentication prompts, event-tracker errors and
 * user dialogs. HandleInternalErrorAsync only logs, apart from logging out on expired or
 * unauthorized sessions and showing a dialog for bad URIs. HandleErrorAsync and
 * HandleErrorWithRetryAsync also show a dialog, and the retry form returns the result of that
 * dialog. Most logging goes through LogExceptionAsync, which gathers the user id, device id and
 * ServiceException details via GetOptionalParametersAsync and then merges the caller's parameters
 * into that dictionary. Each path decides through its shouldTrackError flag whether the error
 * reaches the tracker.
 */
using DradaDor.Base.Configuration.Exceptions;
using DradaDor.Base.ErrorManagement.Exceptions;
using DradaDor.Base.Helpers;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Core.Authenticate;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Utilities;
using DradaDor.Base.ViewServices;
using DradaDor.Localization;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace DradaDor.Base.ErrorManagement
{
    public class ErrorHandler : IErrorHandler
    {
        /// <summary>
        /// Key names used in the parameter dictionaries sent to the event tracker; UserId and
        /// DeviceId are key names here, not values.
        /// </summary>
        private const string CallerKeyName = "CallerMember";
        private const string ConfigCountryKeyName = "ConfigCountryName";
        private const string UserId = "UserId";
        private const string DeviceId = "DeviceId";
        private readonly IDialogService _dialogService;
        private readonly IEventTracker _eventTracker;
        private readonly IUserDeviceInfoProvider _userDeviceInfoProvider;
        private readonly ILogoutService _logoutService;
        private readonly IScaManagerFactory _scaManagerFactory;

        public ErrorHandler(IDialogService dialogService, 
                            IEventTracker eventTracker, 
                            IUserDeviceInfoProvider userDeviceInfoProvider, 
                            ILogoutService logoutService, 
                            IScaManagerFactory scaManagerFactory)
        {
            _dialogService = dialogService;
            _eventTracker = eventTracker;
            _userDeviceInfoProvider = userDeviceInfoProvider;
            _logoutService = logoutService;
            _scaManagerFactory = scaManagerFactory;
        }

        /// <summary>
        /// Builds the base parameters for each tracked error. Blank ids are left out. The service
        /// fields come from the first ServiceException down the inner-exception chain, so a wrapped
        /// service failure still reports its HTTP code, traceparent, JSON content, API kind and
        /// route kind.
        /// </summary>
        private async Task<IDictionary<string, string>> GetOptionalParametersAsync(Exception exception)
        {
            var optionalParams = new Dictionary<string, string>();

            var clientId = await _userDeviceInfoProvider.GetUserIdAsync().ConfigureAwait(false);
            var deviceId = await _userDeviceInfoProvider.GetDeviceIdAsync().ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(clientId))
            {
                optionalParams.Add(UserId, clientId);
            }

            if (!string.IsNullOrWhiteSpace(deviceId))
            {
                optionalParams.Add(DeviceId, deviceId);
            }

            var serviceException = ExtractServiceException(exception);
            if(serviceException != null)
            {
                if (serviceException.HttpCode.HasValue)
                {
                    // Invariant culture keeps the code as plain digits, e.g. 404, whatever the
                    // device language.
                    optionalParams.Add("HttpCode", serviceException.HttpCode.Value.ToString(CultureInfo.InvariantCulture));
                }

                if(!string.IsNullOrWhiteSpace(serviceException.Traceparent))
                {
                    optionalParams.Add("Traceparent", serviceException.Traceparent);
                }

                if (!string.IsNullOrWhiteSpace(serviceException.JsonContent))
                {
                    optionalParams.Add("JsonContent", serviceException.JsonContent);
                }
                if (!string.IsNullOrWhiteSpace(serviceException.ApiKind))
                {
                    optionalParams.Add("ApiKind", serviceException.ApiKind);
                }
                if (!string.IsNullOrWhiteSpace(serviceException.RouteKind))
                {
                    optionalParams.Add("RouteKind", serviceException.RouteKind);
                }
            }
            

            return optionalParams;
        }

        /// <summary>
        /// Walks InnerException links starting from the exception itself. For an
        /// InvalidOperationException whose inner exception is a ServiceException, the second pass
        /// of the loop returns the inner one. Returns null when the chain holds none.
        /// </summary>
        private static ServiceException? ExtractServiceException(Exception exception)
        {
            while (exception != null)
            {
                if (exception is ServiceException se)
                {
                    return se;
                }
                exception = exception.InnerException;
            }

            return null;
        }

        /// <summary>
        /// Same as the overload below with CancellationToken.None; CallerMemberName fills
        /// callerMemberName from the calling method when it is not passed.
        /// </summary>
        public Task HandleInternalErrorAsync(Exception exception, ICollection<KeyValuePair<string, string>>? optionalParameters = null, [CallerMemberName] string? callerMemberName = null) => HandleInternalErrorAsync(exception, CancellationToken.None, optionalParameters, callerMemberName);

        /// <summary>
        /// Logs without showing a dialog, except for BadUriFormatException. The caller name is
        /// added under CallerMember for service and other exceptions. The expired-refresh-token
        /// case logs the given parameters as they are, without the caller name, and then signals
        /// expiry to the logout service.
        /// </summary>
        public async Task HandleInternalErrorAsync(Exception exception, CancellationToken cancellationToken, ICollection<KeyValuePair<string, string>>? optionalParameters = null, [CallerMemberName] string? callerMemberName = null)
        {
            switch (exception)
            {
                case AuthenticationException ae when ae.Reason == AuthenticationErrorReason.ExpiredRefreshToken:
                    await LogExceptionAsync(exception, true, optionalParameters).ConfigureAwait(false);
                    await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
                    break;
                case ServiceException se:
                    // The caller entry is added to a copy, so the caller's own collection (which
                    // may be read-only or reused) is left as it was.
                    if (!string.IsNullOrEmpty(callerMemberName))
                    {
                        optionalParameters = optionalParameters == null ? new List<KeyValuePair<string, string>>() : new List<KeyValuePair<string, string>>(optionalParameters);
                        optionalParameters.Add(new KeyValuePair<string, string>(CallerKeyName, callerMemberName));
                    }

                    await LogExceptionAsync(se, true, optionalParameters).ConfigureAwait(false);
                    // Unauthorized service errors are logged first and then end the session the
                    // same way as an expired refresh token.
                    if (se.IsUnauthorized)
                    {
                        await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
                    }

                    break;
                case BadUriFormatException badUriFormatException:
                    await HandleUriFormatExceptionAsync(badUriFormatException, callerMemberName, cancellationToken).ConfigureAwait(false);
                    break;
                default:
                    // Same copy-then-add as in the ServiceException case.
                    if (!string.IsNullOrEmpty(callerMemberName))
                    {
                        optionalParameters = optionalParameters == null ? new List<KeyValuePair<string, string>>() : new List<KeyValuePair<string, string>>(optionalParameters);
                        optionalParameters.Add(new KeyValuePair<string, string>(CallerKeyName, callerMemberName));
                    }

                    await LogExceptionAsync(exception, true, optionalParameters).ConfigureAwait(false);
                    break;
            }
        }

        /// <summary>
        /// The bool from the shared handler is dropped here; without retry it is false on every
        /// path.
        /// </summary>
        public Task HandleErrorAsync(Exception exception, CancellationToken cancellationToken) => HandleErrorAsync(exception, false, null, cancellationToken);
    
        public Task HandleErrorAsync(Exception exception, string? callerMemberName, CancellationToken cancellationToken) => HandleErrorAsync(exception, false, callerMemberName, cancellationToken);

        /// <summary>
        /// Returns the result of the retry dialog, which only the service-error and generic paths
        /// show; every other case returns false.
        /// </summary>
        public Task<bool> HandleErrorWithRetryAsync(Exception exception, CancellationToken cancellationToken) => HandleErrorAsync(exception, true, null, cancellationToken);
        
        /// <summary>
        /// C# tests the patterns from top to bottom, so the guarded canceled ServiceException case
        /// must stay above the plain ServiceException case. Exceptions matched by no case fall
        /// through to logging plus a generic error dialog that shows the exception message.
        /// </summary>
        private async Task<bool> HandleErrorAsync(Exception exception, bool withRetry, string? callerMemberName, CancellationToken cancellationToken)
        {
            switch (exception)
            {
                case AuthenticationException ae when ae.Reason == AuthenticationErrorReason.ExpiredRefreshToken:
                    await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
                    return false;
                // A call the app cancelled (TaskManager: its screen went away) is a cancellation
                // too, as the logout's revocation treats it.
                case ServiceException se when se.ErrorKind == ServiceErrorKind.Canceled:
                    await HandleUserCanceledExceptionAsync(se).ConfigureAwait(false);
                    return false;
                case ServiceException se:
                    if (se.IsUnauthorized)
                    {
                        await _logoutService.ConnectionExpiredAsync(cancellationToken).ConfigureAwait(false);
                        return false;
                    }

                    // Strong-authentication data errors start the SCA flow from the factory
                    // instead of showing a dialog.
                    if(se.ErrorKind == ServiceErrorKind.StrongAuthData)
                    {
                        await _scaManagerFactory.Get().TriggerScaAsync(string.Empty, cancellationToken, false, true);
                        return false;
                    }

                    // Remaining service errors get a title and message built by ExceptionHelper
                    // and may offer retry.
                    return await HandleServiceExceptionAsync(se, withRetry, callerMemberName, cancellationToken).ConfigureAwait(false);
                case TaskCanceledByUserException taskCanceled:
                    await HandleUserCanceledExceptionAsync(taskCanceled).ConfigureAwait(false);
                    return false;
                // Also catches TaskCanceledException, which derives from
                // OperationCanceledException; like the other cancellations, it goes only to a
                // non-tracking log.
                case OperationCanceledException operationCanceled:
                    await HandleUserCanceledExceptionAsync(operationCanceled);
                    return false;
                case BadUriFormatException badUriFormatException:
                    await HandleUriFormatExceptionAsync(badUriFormatException, callerMemberName, cancellationToken).ConfigureAwait(false);
                    return false;
                case ConfigurationException configurationException:
                    await HandleConfigurationExceptionAsync(configurationException, callerMemberName, cancellationToken).ConfigureAwait(false);
                    return false;
            }

            // The caller name is the only extra parameter here; LogExceptionAsync adds the ids and
            // service details later.
            var optionalParameters = !string.IsNullOrEmpty(callerMemberName) ? new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(CallerKeyName, callerMemberName)
            } : null;

            await LogExceptionAsync(exception, true, optionalParameters).ConfigureAwait(false);

            bool dialogResult;
            // Without retry the dialog has only an OK button and the method reports false.
            if(withRetry)
            {
                dialogResult = await DisplayDialogWithRetryAsync(Strings.DialogService_Info_ErrorMessage, exception.Message, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                dialogResult = false;
                await DisplayDialogAsync(Strings.DialogService_Info_ErrorMessage, exception.Message, cancellationToken).ConfigureAwait(false);
            }
            
            return dialogResult;
        }

        /// <summary>
        /// Starts from the same base parameters, adds the bad URI under the key "URI:" and the
        /// caller name, tracks the error directly on the event tracker, then shows the exception
        /// message.
        /// </summary>
        private async Task HandleUriFormatExceptionAsync(BadUriFormatException uriFormatException, string? callerMemberName, CancellationToken cancellationToken)
        {
            var optionalParameters = await GetOptionalParametersAsync(uriFormatException).ConfigureAwait(false);
            optionalParameters.Add("URI:", uriFormatException.Uri);
            if (!string.IsNullOrEmpty(callerMemberName))
            {
                optionalParameters.Add(CallerKeyName, callerMemberName);
            }
            _eventTracker.Error(uriFormatException, optionalParameters);

            await DisplayDialogAsync(Strings.DialogService_Info_ErrorMessage, uriFormatException.Message, cancellationToken).ConfigureAwait(false);
        }

        private async Task<bool> HandleServiceExceptionAsync(ServiceException exception, bool withRetry, string? callerMemberName, CancellationToken cancellationToken)
        {
            var (title, message) = ExceptionHelper.BuildServiceExceptionDialogTitleAndMessage(exception);

            // Business and not-found errors still get a dialog but are not sent to the event
            // tracker.
            var shouldTrackError =
                exception.ErrorKind != ServiceErrorKind.BusinessError &&
                exception.ErrorKind != ServiceErrorKind.NotFound;    // Do not track business errors

            var optionalParameters = !string.IsNullOrEmpty(callerMemberName) ? new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>(CallerKeyName, callerMemberName)
            } : null;

            await LogExceptionAsync(exception, shouldTrackError, optionalParameters).ConfigureAwait(false);
                                                                                                                      

            bool dialogResult;
            if(withRetry)
            {
                dialogResult = await DisplayDialogWithRetryAsync(title, message, cancellationToken).ConfigureAwait(false);
            }
            else
            {
                dialogResult = false;
                await DisplayDialogAsync(title, message, cancellationToken).ConfigureAwait(false);
            }

            return dialogResult;
        }

        /// <summary>
        /// Tracks the error with the caller name and, when set, the exception's country, then shows
        /// the title and message built by ExceptionHelper; there is no retry form.
        /// </summary>
        private async Task HandleConfigurationExceptionAsync(ConfigurationException exception, string? callerMemberName, CancellationToken cancellationToken)
        {
            var (title, message) = ExceptionHelper.BuildConfigurationExceptionDialogTitleAndMessage(exception);

            var optionalParameters = new List<KeyValuePair<string, string>>();

            if (callerMemberName != null)
            {
                optionalParameters.Add(new KeyValuePair<string, string>(CallerKeyName, callerMemberName));
            }

            if (exception.Country != null)
            {
                optionalParameters.Add(new KeyValuePair<string, string>(ConfigCountryKeyName, exception.Country));
            }

            var configurationException = exception;
            while (configurationException.InnerException is ConfigurationException innerConfigurationException)
            {
                configurationException = innerConfigurationException;
            }

            await LogExceptionAsync(exception, true, optionalParameters).ConfigureAwait(false);

            await DisplayDialogAsync(title, message, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Cancellations are logged with tracking off, so LogException sends nothing, though the
        /// user and device ids are still fetched.
        /// </summary>
        private Task HandleUserCanceledExceptionAsync(Exception exception) => LogExceptionAsync(exception, false, null);

        /// <summary>
        /// Merges the caller's pairs into the base dictionary with Dictionary.Add, so a pair whose
        /// key is already there, such as UserId or HttpCode, throws ArgumentException.
        /// </summary>
        private async Task LogExceptionAsync(Exception exception, bool shouldTrackError, ICollection<KeyValuePair<string, string>>? optionalParameters = null)
        {
            var paramsDictionary = await GetOptionalParametersAsync(exception).ConfigureAwait(false);

            if (optionalParameters != null)
            {
                foreach (var param in optionalParameters)
                {
                    paramsDictionary.Add(param.Key, param.Value);
                }
            }
            
            LogException(exception, shouldTrackError, paramsDictionary);
        }

        /// <summary>
        /// Overload resolution picks this one whenever the argument is typed as ServiceException,
        /// as in the service paths; its steps match the Exception overload.
        /// </summary>
        private async Task LogExceptionAsync(ServiceException exception, bool shouldTrackError, ICollection<KeyValuePair<string, string>>? optionalParameters = null)
        {
            var paramsDictionary = await GetOptionalParametersAsync(exception).ConfigureAwait(false);

            if (optionalParameters != null)
            {
                foreach (var param in optionalParameters)
                {
                    paramsDictionary.Add(param.Key, param.Value);
                }
            }
            
            LogException(exception, shouldTrackError, paramsDictionary);
        }

        /// <summary>
        /// All logging that goes through LogExceptionAsync reaches the event tracker here; with
        /// shouldTrackError false nothing is sent.
        /// </summary>
        private void LogException(Exception exception, bool shouldTrackError, ICollection<KeyValuePair<string, string>>? optionalParams)
        {
            if (shouldTrackError)
            {
                _eventTracker.Error(exception, optionalParams);
            }
        }

        /// <summary>
        /// One-button dialog with the localized OK label.
        /// </summary>
        private Task DisplayDialogAsync(string title, string content, CancellationToken cancellationToken) => _dialogService.ShowAsync(title, content, Strings.DialogService_ButtonError_Ok, cancellationToken);

        /// <summary>
        /// Two-button dialog with Cancel and Retry labels; its bool is handed back to the retry
        /// callers.
        /// </summary>
        private Task<bool> DisplayDialogWithRetryAsync(string title, string content, CancellationToken cancellationToken) => _dialogService.ShowAsync(title, content, Strings.Common_PopIn_Button_Cancel, Strings.Common_PopIn_Button_Retry, false, cancellationToken);
    }
}
