using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base;
using DradaDor.Api.Base.Benefits;
using DradaDor.Api.V1.Adapters;
using DradaDor.Api.V1.Dtos;
using DradaDor.Api.V1.Loops;
using DradaDor.Base.Services.Configuration.State;
using DradaDor.Base.Services.Core;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Base.Services.Monitoring;
using DradaDor.Base.Services.Serialization;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    public class ApiTests
    {
        // Answers every call of an interface with its default value.
        public class Silent : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args) => null;
        }

        private sealed class Online : IConnectivityService
        {
            public bool IsNetworkAccessAvailable() => true;
        }

        private sealed class FixedResponse : HttpMessageHandler, DradaDor.Base.Api.IHttpClientFactory
        {
            private readonly HttpStatusCode _status;
            private readonly string _body;

            public FixedResponse(HttpStatusCode status, string body)
            {
                _status = status;
                _body = body;
            }

            public Task<HttpClient> GetOrCreateAsync(bool handleRedirect, CancellationToken cancellationToken) =>
                Task.FromResult(new HttpClient(this));

            protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
                Task.FromResult(new HttpResponseMessage(_status) { Content = new StringContent(_body, Encoding.UTF8, "application/json") });
        }

        [Fact]
        public void TransactionsAdapterMapsAServerTransactionIntoTheModel()
        {
            var adapter = new TransactionsAdapter(DispatchProxy.Create<IEventTracker, Silent>());

            var transaction = adapter.Adapt(new TransactionDto
            {
                OperationRef = "op-1",
                Amount = 1250,
                Movement = "balance_debit",
                Status = "expired",
                FinalizedStatus = "exception",
                Type = "refund",
                Outlet = new TransactionOutletDto { Name = "Bakery" }
            });

            Assert.Equal("op-1", transaction.OperationRef);
            Assert.Equal(12.50m, transaction.Amount);
            Assert.Equal(MovementType.Debit, transaction.Movement);
            Assert.Equal(TransactionStatus.Failed, transaction.Status);
            Assert.Equal(TransactionFinalizedStatus.Error, transaction.FinalizedStatus);
            Assert.Equal(TransactionType.Refund, transaction.Type);
            Assert.Equal("Bakery", transaction.Outlet.Name);
            Assert.Null(adapter.Adapt((TransactionDto)null));
        }

        // A request names the user in X-User-Id and the device in X-Device-Id.
        [Fact]
        public async Task ARequestSendsTheUserIdAndTheDeviceIdInTheirOwnHeaders()
        {
            var calls = new List<(string Name, object[] Args)>();
            var api = new LoopsApi(CoreDFake.Of<IBenefitApiClient>(null, calls), CoreDFake.Of<ISecureStorage>(),
                CoreDFake.Of<ICountryTechnicalConfigurationProvider>(new Dictionary<string, object> { ["GetTechnicalConfigurationAsync"] = OneValueTests.Technical("colombia") }),
                CoreDFake.Of<ITokenManager>(), CoreDFake.Of<IEventTracker>(),
                CoreDFake.Of<IUserDeviceInfoProvider>(new Dictionary<string, object> { ["GetUserIdAsync"] = "user-1", ["GetDeviceIdAsync"] = "device-1" }));

            await api.GetLoopsAsync(CancellationToken.None);

            var headers = (Dictionary<string, string>)calls.Single(c => c.Name == "GetAsync").Args[1];
            Assert.Equal("user-1", headers["X-User-Id"]);
            Assert.Equal("device-1", headers["X-Device-Id"]);
        }

        [Theory]
        [InlineData(HttpStatusCode.BadRequest, "{\"error\":\"invalid_grant\",\"meta\":{\"messages\":[{\"code\":\"INVALID_OTP\"}]}}", "INVALID_OTP")]
        [InlineData(HttpStatusCode.Unauthorized, "{\"error\":\"invalid_token\",\"meta\":{\"messages\":[]}}", "invalid_token")]
        [InlineData(HttpStatusCode.TooManyRequests, "not json", null)]
        public async Task ErrorResponsesBecomeServiceExceptionsWithTheirMetaCode(HttpStatusCode status, string body, string metaMessage)
        {
            var client = new BenefitApiClient(new JsonSerializer(), new FixedResponse(status, body), new Online());

            var exception = await Assert.ThrowsAsync<ServiceException>(() =>
                client.GetAsync<ErrorDto>("http://127.0.0.1/benefits/v1/users/u", null, CancellationToken.None));

            Assert.Equal((int)status, exception.HttpCode);
            Assert.Equal(metaMessage, exception.MetaMessage);
        }

        // One header dictionary serves several GETs, and the caller gets it back as it gave it.
        [Fact]
        public async Task OneHeaderDictionaryServesSeveralGets()
        {
            var client = new BenefitApiClient(new JsonSerializer(), new FixedResponse(HttpStatusCode.OK, "{}"), new Online());
            var headers = new Dictionary<string, string> { ["X-User-Id"] = "user-1" };

            await client.GetAsync<ErrorDto>("http://127.0.0.1/benefits/v1/users/u", headers, CancellationToken.None);
            await client.GetAsync<ErrorDto>("http://127.0.0.1/benefits/v1/users/u", headers, CancellationToken.None);
            await client.GetWithHeaderAsync<ErrorDto>("http://127.0.0.1/benefits/v1/users/u", headers, false, CancellationToken.None);

            Assert.Equal(new[] { "X-User-Id" }, headers.Keys);
        }
    }
}
