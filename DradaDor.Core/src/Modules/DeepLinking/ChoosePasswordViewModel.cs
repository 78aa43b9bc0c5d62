/*
 * Runs a password-choosing page that is opened from a deep link. StartAsync reads a
 * DeepLinkingParameter and picks a strategy from the factory. It then loads the validators of the
 * Password step from the country technical configuration into the inner PasswordViewModel. That
 * inner model holds the entries, and its property changes are passed on under the same names.
 * Continue and Retry both run ExecuteApiCallAsync, which needs the strategy and parameter that
 * StartAsync set. Close hands over to the strategy or to the country provider page. Cleanup drops
 * the inner model and strategy, so the wrapper members return null or false after it.
 */
using DradaDor.Base.Sca;
using DradaDor.Base.Services.Cache;
using DradaDor.Base.Utilities;
using DradaDor.Base.Commands;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.ViewModels;
using DradaDor.Base.ViewServices.Navigation;
using DradaDor.Core.Helpers;
using DradaDor.Core.Modules.Base.Validators;
using DradaDor.Core.Modules.DeepLinking.Strategies;
using DradaDor.Core.Modules.UserData;
using DradaDor.Core.Services.UserActions;
using DradaDor.Models;
using DradaDor.Models.Configuration;
using DradaDor.Models.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Core.Modules.DeepLinking.Factory;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Core.Services.UserCountry;
using DradaDor.Base.Services.ErrorManagement;
using DradaDor.Base.Services.Countries;

namespace DradaDor.Core.Modules.DeepLinking
{
public partial class ChoosePasswordViewModel : ViewModelBase, IViewModelWithRetry, IViewModelWithServiceError
{
	/// <summary>
	/// Page key passed to the strategy when moving on after the reset call; ExecuteCloseAsync uses
	/// the same text as literals.
	/// </summary>
	private const string CurrentNavigationKey = "ChoosePassword";

	private readonly ICountryTechnicalConfigurationProvider _technicalConfigurationProvider;

	private readonly IEventTracker _eventTracker;

	private readonly INavigationService _navigationService;

	private readonly IUserActionsService _userActionsService;

	private readonly IDeepLinkingFactory _deepLinkingFactory;

	private readonly IUserCountryService _userCountryService;

	/// <summary>
	/// Every wrapper member goes through this field and copes with null, because Cleanup sets it to
	/// null.
	/// </summary>
	private PasswordViewModel _passwordViewModel;

	/// <summary>
	/// Set by StartAsync from the link parameter; it supplies the username and code and decides the
	/// next page.
	/// </summary>
	private IDeepLinkingStrategy _deepLinkingStrategy;

	private DeepLinkingParameter _deepLinkingParameter;

	/// <summary>
	/// Reset to None before each attempt and set from a ServiceException's ErrorKind when that
	/// attempt fails.
	/// </summary>
	private ServiceErrorKind _serviceErrorKind;

	/// <summary>
	/// Mirrors the inner model's CanContinue and is only updated from
	/// PasswordViewModelPropertyChanged.
	/// </summary>
	private bool _canContinue;

	/// <summary>
	/// Gets the format validator view model collection.
	/// </summary>
	/// <value>The format validator view model collection.</value>
	public List<ValidatorCellViewModel> PasswordFormatValidatorViewModels => _passwordViewModel?.PasswordFormatValidatorViewModels;

	/// <summary>
	/// Gets or sets the first password string.
	/// </summary>
	/// <value>The first password string.</value>
	public char[] FirstPassword
	{
		get
		{
			// Returns null when there is no inner model, which ExecuteApiCallAsync turns into an
			// empty password.
			return _passwordViewModel?.FirstPassword;
		}
		set
		{
			if (_passwordViewModel != null)
			{
				_passwordViewModel.FirstPassword = value;
			}
		}
	}

	/// <summary>
	/// Sets the second password string.
	/// </summary>
	/// <value>The second password string.</value>
	public char[] SecondPassword
	{
		// Write-only: the confirmation entry is passed to the inner model, which compares it with
		// the first entry.
		set
		{
			if (_passwordViewModel != null)
			{
				_passwordViewModel.SecondPassword = value;
			}
		}
	}

	/// <summary>
	/// Gets a value indicating whether the password fields fail confirmation.
	/// </summary>
	/// <value><c>true</c> if that the password fields do mismatch; otherwise, <c>false</c>.</value>
	public bool DoPasswordsMismatch => _passwordViewModel?.DoPasswordsMismatch ?? false;

	/// <summary>
	/// Gets a value indicating whether this <see cref="T:ChoosePasswordViewModel"/> is password not in valid format.
	/// </summary>
	/// <value><c>true</c> if that the password format is not valid; otherwise, <c>false</c>.</value>
	public bool IsPasswordFormatInvalid => _passwordViewModel?.IsPasswordFormatInvalid ?? false;

	/// <summary>
	/// Gets a value indicating whether this instance can continue.
	/// </summary>
	/// <value><c>true</c> if this instance can continue; otherwise, <c>false</c>.</value>
	public bool CanContinue
	{
		get
		{
			return _canContinue;
		}
		protected set
		{
			Set(ref _canContinue, value, "CanContinue");
		}
	}

	public ServiceErrorKind ServiceErrorKind
	{
		get
		{
			return _serviceErrorKind;
		}
		private set
		{
			Set(ref _serviceErrorKind, value, "ServiceErrorKind");
		}
	}

	/// <summary>
	/// Gets the continue command.
	/// </summary>
	/// <value>The continue command.</value>
	public IAsyncCommand ContinueCommandAsync { get; }

	/// <summary>
	/// Gets the close async command.
	/// </summary>
	/// <value>The close async command.</value>
	public IAsyncCommand CloseAsyncCommand { get; }

	public IAsyncCommand RetryAsyncCommand { get; }

        public ChoosePasswordViewModel(ITaskManagerFactory taskManagerFactory,
                                       ICacheUpdateService cacheUpdateService,
                                       IScaManager scaManager,
                                       ICountryTechnicalConfigurationProvider technicalConfigurationProvider,
                                       IEventTracker eventTracker,
                                       INavigationService navigationService,
                                       IUserActionsService userActionsService,
                                       IDeepLinkingFactory deepLinkingFactory,
                                       IUserCountryService userCountryService,
                                       PasswordViewModel passwordViewModel)
            : base(taskManagerFactory, cacheUpdateService, scaManager)
        {
            _technicalConfigurationProvider = technicalConfigurationProvider;
            _eventTracker = eventTracker;
            _navigationService = navigationService;
            _userActionsService = userActionsService;
            _deepLinkingFactory = deepLinkingFactory;
            _userCountryService = userCountryService;
            _passwordViewModel = passwordViewModel;
            // Continue and Retry both wrap ExecuteApiCallAsync, so a retry sends the same reset
            // request again.
            ContinueCommandAsync = Command.Async(ExecuteContinueAsync);
            CloseAsyncCommand = Command.Async(ExecuteCloseAsync);
            RetryAsyncCommand = Command.Async(ExecuteRetryAsync);
        }

	protected override async Task StartAsync(CancellationToken cancellationToken)
	{
		// The parameter and strategy are read outside the try, so a DeepLinkingException from them
		// is not caught by the handlers below.
		_eventTracker.Display("ChoosePassword");
		_deepLinkingParameter = await GetDeepLinkingParameterAsync();
		_deepLinkingStrategy = GetDeepLinkingStrategy(_deepLinkingParameter);
		if (_passwordViewModel == null)
		{
			return;
		}
		try
		{
			// Cleared first so that an error from an earlier start is no longer shown once loading
			// succeeds.
			ServiceErrorKind = ServiceErrorKind.None;
			await SetPasswordValidatorsAsync(cancellationToken);
		}
		catch (ServiceException ex)
		{
			ServiceErrorKind = ex.ErrorKind;
			// Recording the kind lets the service-error view offer RetryAsyncCommand.
			await base.ErrorHandler.HandleInternalErrorAsync(ex);
		}
		catch (Exception ex2)
		{
			await base.TaskManager.ExecuteWithCancellationToken((CancellationToken ct) => base.ErrorHandler.HandleErrorAsync(ex2, ct));
		}
	}

	private async Task ExecuteRetryAsync()
	{
		await base.TaskManager.ExecuteWithCancellationToken(ExecuteApiCallAsync);
	}

	private IDeepLinkingStrategy GetDeepLinkingStrategy(DeepLinkingParameter deepLinkingParameter)
	{
		// A non-blank URL takes precedence. A parameter built with the type constructor has a null
		// Url, so the factory is asked by Type. A null result from either lookup throws.
		IDeepLinkingStrategy deepLinkingStrategy = (string.IsNullOrWhiteSpace(deepLinkingParameter.Url) ? _deepLinkingFactory.Get(deepLinkingParameter.Type) : _deepLinkingFactory.Get(deepLinkingParameter.Url));
		if (deepLinkingStrategy == null)
		{
			throw new DeepLinkingException("Error while trying to get the deepLinkingStrategy.");
		}
		return deepLinkingStrategy;
	}

	private async Task<DeepLinkingParameter> GetDeepLinkingParameterAsync()
	{
		// Both a missing reader and a missing parameter throw, so StartAsync never continues
		// without a parameter.
		if (base.ParameterReader == null)
		{
			throw new DeepLinkingException("Error while trying to get the ParameterReader.");
		}
		DeepLinkingParameter deepLinkingParameter = await base.ParameterReader.ReadAsync<DeepLinkingParameter>();
		if (deepLinkingParameter == null)
		{
			throw new DeepLinkingException("Error while trying to get the deepLinkingParameter.");
		}
		return deepLinkingParameter;
	}

	protected override void SubscribeToServiceEvents()
	{
		base.SubscribeToServiceEvents();
		if (_passwordViewModel != null)
		{
			// Paired with the removal in UnsubscribeFromServiceEvents; both skip the handler when
			// there is no inner model.
			_passwordViewModel.PropertyChanged += PasswordViewModelPropertyChanged;
		}
	}

	protected override void UnsubscribeFromServiceEvents()
	{
		base.UnsubscribeFromServiceEvents();
		if (_passwordViewModel != null)
		{
			_passwordViewModel.PropertyChanged -= PasswordViewModelPropertyChanged;
		}
	}

	private async Task SetPasswordValidatorsAsync(CancellationToken cancellationToken)
	{
		// A null at any level of the configuration path falls back to an empty list, which leaves
		// the inner model without validators.
		foreach (WizardStepConfiguration stepConfiguration in (await _technicalConfigurationProvider.GetTechnicalConfigurationAsync(cancellationToken, true))?.CreateAccount?.Native?.Steps ?? new List<WizardStepConfiguration>())
		{
			// Only steps whose Key equals the Password enum name are used; other steps and null
			// entries are skipped.
			if (stepConfiguration == null || stepConfiguration.Key != PersonalDataType.Password.ToString())
			{
				continue;
			}
			List<IValidator> validators = new List<IValidator>();
			foreach (ValidatorConfiguration validatorConfiguration in stepConfiguration.Validators)
			{
				// A null configuration entry adds a null validator rather than being skipped.
				validators.Add(validatorConfiguration?.ToValidator());
			}
			_passwordViewModel?.ExtractValidators(validators);
			// Raised once per matching step, after the inner model has rebuilt its validator list.
			RaisePropertyChanged("PasswordFormatValidatorViewModels");
		}
	}

	/// <summary>
	/// Sends the new password with the user name and code of the link once the password view model
	/// accepts both entries (format and confirmation); the strategy then shows the result page. A
	/// refused link is shown as invalid, other service failures offer a retry.
	/// </summary>
	private async Task ExecuteApiCallAsync(CancellationToken cancellationToken)
	{
		// When the inner model refuses the entries, nothing is sent and the busy counter is left
		// untouched. With no inner model, the request goes ahead.
		if (_passwordViewModel != null && !await _passwordViewModel.ShouldPerformNavigationAsync())
		{
			return;
		}
		// May be null when the link was given by type; the strategy reads the username and code
		// from this value.
		var url = _deepLinkingParameter?.Url;
		// Incremented before the try so that the finally block balances it on every path.
		IncrementBusyCounter();
		try
		{
			ServiceErrorKind = ServiceErrorKind.None;
			var response = DeepLinkingResponseMessageType.Success;
			try
			{
				await _userActionsService.ResetPasswordAsync(_deepLinkingStrategy.GetUsername(url), new string(FirstPassword ?? Array.Empty<char>()), _deepLinkingStrategy.GetCode(url), cancellationToken);
			}
			catch (ServiceException ex) when (ex.IsBadRequest)
			{
				response = DeepLinkingResponseMessageType.Invalid;
			}
			await _deepLinkingStrategy.NavigateToNextPageAsync(CurrentNavigationKey, url, response, cancellationToken);
		}
		catch (ServiceException ex)
		{
			ServiceErrorKind = ex.ErrorKind;
			await base.ErrorHandler.HandleInternalErrorAsync(ex);
		}
		finally
		{
			DecrementBusyCounter();
		}
	}

	private async Task ExecuteContinueAsync()
	{
		await base.TaskManager.ExecuteWithCancellationToken(ExecuteApiCallAsync);
	}

	private void PasswordViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
	{
		switch (e.PropertyName)
		{
		// CanContinue is copied into this view model's own property rather than re-raised, so
		// bindings see the stored value.
		case "CanContinue":
			if (_passwordViewModel != null)
			{
				CanContinue = _passwordViewModel.CanContinue;
			}
			break;
		default:
			// Other names are re-raised unchanged; this refreshes wrapper properties such as
			// DoPasswordsMismatch because they share the inner names.
			RaisePropertyChanged(e.PropertyName);
			break;
		}
	}

	public void ClearPasswordFields()
	{
		_passwordViewModel?.ClearPasswords();
	}

	public void ResetErrorsIndicators()
	{
		_passwordViewModel?.ResetErrorsIndicators();
	}

	private async Task ExecuteCloseAsync()
	{
		_eventTracker.Click("ChoosePasswordCloseButtonClicked");
		// A country other than the enum's zero value closes through the strategy. The zero value
		// opens the country provider page with that country.
		Country country = await base.TaskManager.ExecuteWithCancellationToken(_userCountryService.GetUserCountryAsync);
		if (country != 0)
		{
			await _deepLinkingStrategy?.CloseAsync("ChoosePassword", "ChoosePassword");
		}
		else
		{
			await NavigateToCountryProviderPageAsync("ChoosePassword", country);
		}
	}

	private Task NavigateToCountryProviderPageAsync(string currentNavigationKey, Country country)
	{
		CountryParameter parameter = new CountryParameter(country);
		// The country is passed as a CountryParameter for the CountryProvider page to read.
		return _navigationService.NavigateToAsync(currentNavigationKey, "CountryProvider", parameter);
	}

	public void SetClearPasswordFieldsCommand(IReverseAsyncCommand reverseAsyncCommand)
	{
		if (_passwordViewModel != null)
		{
			// Lets the inner model trigger the page's field-clearing command; it is ignored when
			// there is no inner model.
			_passwordViewModel.ClearPasswordFieldsAsyncCommand = reverseAsyncCommand;
		}
	}

	/// <summary>
	/// Cleanup this instance for re-use.
	/// </summary>
	public override void Cleanup()
	{
		// After this runs, a new StartAsync returns before loading validators because the inner
		// model is null.
		base.Cleanup();
		CanContinue = false;
		_passwordViewModel?.Cleanup();
		_passwordViewModel = null;
		_deepLinkingStrategy = null;
		_deepLinkingParameter = null;
		ServiceErrorKind = ServiceErrorKind.None;
	}
}
}
