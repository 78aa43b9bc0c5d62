/*
 * Loads one page of card or account transactions from the benefits API. GetTransactionsAsync
 * builds the URI, times the GET under "Operations" tagged with the card product reference, and
 * maps the data with an adapter that is also given the event tracker. The URI comes from a loading
 * strategy that the factory picks for each card and account reference: the strategy supplies the
 * base path and a status value. The requested page size is raised to at least five before it is
 * sent.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.Base.Benefits.Parameters;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Helpers;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Models;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.Utilities;

namespace DradaDor.Api.V1.Transactions
{
	public sealed class TransactionsApi : BenefitsApiBaseV1, ITransactionsApi, DradaDor.Api.Base.Benefits.ITransactionsApi
	{
		/// <summary>
		/// Lower bound on the page size sent to the API: a requested size of 2 becomes 5, while 20
		/// stays 20.
		/// </summary>
		private const int MinTransactionCount = 5;
		private const string ProductRefTrackingPropertyName = "productRef";
		private readonly IEventTracker _eventTracker;
		private readonly ITransactionLoadingStrategyFactory _loadingStrategyFactory;

		protected override string ApiKind => "accounts";

		public TransactionsApi(IBenefitApiClient benefitApiClient,
			ISecureStorage secureStorage,
			ICountryTechnicalConfigurationProvider countryConfigurationProvider,
			ITokenManager tokenManager,
			IEventTracker eventTracker,
			ITransactionLoadingStrategyFactory loadingStrategyFactory,
            IUserDeviceInfoProvider userDeviceInfoProvider)
            : base(benefitApiClient, secureStorage, countryConfigurationProvider, tokenManager, userDeviceInfoProvider)
        {
			_eventTracker = eventTracker;
			_loadingStrategyFactory = loadingStrategyFactory;
		}

		public async Task<IReadOnlyList<Transaction>> GetTransactionsAsync(
			string cardRef,
			string cardProductRef,
			string cardClass, string accountRef,
			int pageIndex,
			int pageSize,
			CancellationToken cancellationToken)
		{
			var uri = await BuildUriAsync(cardRef, cardClass, accountRef, pageIndex, pageSize, cancellationToken).ConfigureAwait(false);

			ResponseDto<List<TransactionDto>> response;
			// Attaches the card product reference under the "productRef" key to the timing event,
			// next to the duration in milliseconds.
			using (new DisposableStopwatch(duration => _eventTracker.Api("Operations", (long)duration.TotalMilliseconds, new List<KeyValuePair<string, string>>
			{
				new KeyValuePair<string, string>(ProductRefTrackingPropertyName, cardProductRef)
			})))
			{
				response = await GetAsync<ResponseDto<List<TransactionDto>>>(uri, "operations", cancellationToken)
					.ConfigureAwait(false);
			}

			var transactions = new TransactionsAdapter(_eventTracker).Adapt(response?.Data);
			return transactions;
		}

		private async Task<string> BuildUriAsync(string cardRef, string cardClass, string accountRef, int pageIndex, int maxCount, CancellationToken cancellationToken)
		{
			// Both tasks are started before either is awaited, so they run at the same time;
			// WhenAll lets a failure in either one surface before the results are read.
			var getUriTask = GetUriAsync(cancellationToken);
			var getUserNameTask = GetUserNameAsync();
			await Task.WhenAll(getUriTask, getUserNameTask).ConfigureAwait(false);

			// Both tasks have finished at this point, so these awaits only read their results.
			var beneficiaryUri = await getUriTask.ConfigureAwait(false);
			var userName = await getUserNameTask.ConfigureAwait(false);

			// The strategy is fetched before the user name check, so this lookup still runs when
			// the method goes on to throw for a missing user.
			var loadingStrategy = await _loadingStrategyFactory.GetAsync(cardRef, accountRef, cancellationToken)
				.ConfigureAwait(false);

			// A missing user name becomes a local-data service error rather than a request with an
			// empty user segment.
			if (userName == null)
				throw new ServiceException(ServiceErrorKind.LocalData, "Username is null or logged out");

			// The strategy builds the path from the base URI, the user name and the card class.
			var uriBase = loadingStrategy.GetUrl(beneficiaryUri, userName, cardClass);

			// Math.Max applies MinTransactionCount. The card class and the strategy's status are
			// sent together with the page index.
			var parameters = TransactionApiParameters.Build(cardClass,
				loadingStrategy.Status,
				Math.Max(MinTransactionCount, maxCount),
				pageIndex);

			var uri = UriUtilities.AddParameters(uriBase, parameters);
			return uri.AbsoluteUri;
		}
    }
}
