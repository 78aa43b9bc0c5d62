using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using DradaDor.Api.Base.Notification;
using DradaDor.Base.AppService;
using DradaDor.Base.Essentials;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Essentials;
using DradaDor.Core.AppServices.Token;
using DradaDor.Core.Helpers;
using DradaDor.Core.Services;
using DradaDor.Core.Services.Cards;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Token;
using Xunit;

namespace DradaDor.Tests
{
    public class CoreATests
    {
        /// <summary>
        /// Test double of an interface: every call goes to the handler with the method name and
        /// arguments.
        /// </summary>
        public class Fake<T> : DispatchProxy where T : class
        {
            private Func<string, object[], object> _handler;

            public static T Create(Func<string, object[], object> handler)
            {
                var proxy = Create<T, Fake<T>>();
                ((Fake<T>)(object)proxy)._handler = handler;
                return proxy;
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args) => _handler(targetMethod.Name, args);
        }

        private static ISecureStorage MemoryStorage(Dictionary<string, string> values) => Fake<ISecureStorage>.Create((name, args) => name switch
        {
            "GetAsync" => Task.FromResult(values.TryGetValue((string)args[0], out var v) ? v : null),
            "SetAsync" => SetAndComplete(values, (string)args[0], (string)args[1]),
            "Remove" => values.Remove((string)args[0]),
            _ => throw new NotSupportedException(name),
        });

        private static Task SetAndComplete(Dictionary<string, string> values, string key, string value)
        {
            values[key] = value;
            return Task.CompletedTask;
        }

        private static string Jwt(DateTimeOffset expiresAt) => "h." + Convert.ToBase64String(
            Encoding.UTF8.GetBytes($"{{\"exp\":{expiresAt.ToUnixTimeSeconds()}}}")).TrimEnd('=').Replace('+', '-').Replace('/', '_') + ".s";

        /// <summary>
        /// Token factory over the given exchange and refresh answers, counting refreshes.
        /// </summary>
        private static ITokenAppServiceFactory Tokens(Token exchanged, Token refreshed, List<string> refreshes) => Fake<ITokenAppServiceFactory>.Create((name, args) =>
        {
            if (name == nameof(ITokenAppServiceFactory.RefreshTokenAsync))
            {
                refreshes.Add((string)args[0]);
            }

            var token = name == nameof(ITokenAppServiceFactory.GetTokenAsync) ? exchanged : refreshed;
            return Task.FromResult(Fake<IAppServiceBase<Token>>.Create((n, a) => Task.FromResult(token)));
        });

        #region TokenManager (login token storage, expiry and refresh)

        [Fact]
        public async Task LoginTokenIsStoredAndRenewedOnlyOnceExpired()
        {
            var storage = new Dictionary<string, string>();
            var refreshes = new List<string>();
            var expired = new Token { AccessToken = Jwt(DateTimeOffset.UtcNow.AddMinutes(-1)), RefreshToken = "r1", UserName = "alice" };
            var renewed = new Token { AccessToken = "a2", ExpiresIn = 3600, RefreshToken = "r2" };
            var manager = new TokenManager(Tokens(expired, renewed, refreshes), MemoryStorage(storage), null);

            await manager.RetrieveAsync("code", "verifier", CancellationToken.None);
            Assert.Equal("alice", storage["UserName"]);
            Assert.True(await manager.IsAccessTokenExpiredAsync(CancellationToken.None));

            await manager.RefreshAndStoreAsync(false, CancellationToken.None);
            await manager.RefreshAndStoreAsync(false, CancellationToken.None);

            Assert.Equal(new[] { "r1" }, refreshes);
            Assert.Equal("a2", await manager.GetUserLoginTokenAsync(CancellationToken.None));
            Assert.Equal("r2", storage["RefreshToken"]);

            await manager.RefreshAndStoreAsync(true, CancellationToken.None);
            Assert.Equal(new[] { "r1", "r2" }, refreshes);
        }

        [Fact]
        public async Task HighTokenIsKeptApartFromTheLoginToken()
        {
            var storage = new Dictionary<string, string> { ["LoginToken"] = "low", ["RefreshToken"] = "r" };
            var high = new Token { AccessToken = "high", ExpiresIn = 600 };
            var manager = new TokenManager(Tokens(high, null, new List<string>()), MemoryStorage(storage), null);

            Assert.False(await manager.IsTokenTypeEnabledAsync(TokenType.HighToken, CancellationToken.None));

            await manager.RetrieveAsync(TokenType.High, "code", "verifier", CancellationToken.None);

            // The API base reads "HighToken" once the HighToken type is enabled.
            Assert.True(await manager.IsTokenTypeEnabledAsync(TokenType.HighToken, CancellationToken.None));
            Assert.False(await manager.IsTokenExpiredAsync(TokenType.HighToken, CancellationToken.None));
            Assert.Equal("high", storage["HighToken"]);
            Assert.Equal("low", storage["LoginToken"]);
            Assert.Equal("r", storage["RefreshToken"]);
        }

        [Fact]
        public async Task RefusedRefreshTokenMeansTheConnectionExpired()
        {
            var storage = new Dictionary<string, string> { ["LoginToken"] = "low", ["RefreshToken"] = "old" };
            var factory = Fake<ITokenAppServiceFactory>.Create((name, args) => Task.FromResult(
                Fake<IAppServiceBase<Token>>.Create((n, a) => Task.FromException<Token>(new ServiceException(401, "invalid_grant")))));
            var manager = new TokenManager(factory, MemoryStorage(storage), null);

            var exception = await Assert.ThrowsAsync<AuthenticationException>(() => manager.RefreshAndStoreAsync(true, CancellationToken.None));

            Assert.Equal(AuthenticationErrorReason.ConnectionExpired, exception.Reason);
            Assert.Equal("low", storage["LoginToken"]);
        }

        #endregion

        [Fact]
        public async Task NotificationsSubscribeAllCardsUnlessTheUserTurnedThemOff()
        {
            var sent = new List<List<CardNotifications>>();
            var api = Fake<INotificationApi>.Create((name, args) =>
            {
                sent.Add((List<CardNotifications>)args[0]);
                Assert.Equal("push-token", args[1]);
                return Task.CompletedTask;
            });
            var cards = Fake<ICardsService>.Create((name, args) => Task.FromResult<IReadOnlyList<Card>>(new List<Card>
            {
                new Card { CardClass = "c", CardReference = "1" },
                new Card { CardClass = "c", CardReference = "2", AccountReference = "acc" },
            }));
            var preferences = new Dictionary<string, bool> { ["alice_NotificationEnabled"] = false };
            var prefs = Fake<IPreferences>.Create((name, args) => name switch
            {
                "get_UserName" => "alice",
                "Get" => preferences.TryGetValue((string)args[0], out var v) ? v : args[1],
                _ => throw new NotSupportedException(name),
            });
            var service = new NotificationService(api, cards, MemoryStorage(new Dictionary<string, string> { ["NotificationToken"] = "push-token" }), prefs);

            await service.RegisterAllCardsAsync(NotificationMode.Show, CancellationToken.None);
            Assert.Empty(sent);

            await service.RegisterAllCardsAsync(NotificationMode.Full, CancellationToken.None);
            Assert.Equal(new[] { "1", "2" }, sent.Single().Select(card => card.card_ref));
        }

        [Theory]
        [InlineData("+33 612345678", Country.France, "612345678")]
        [InlineData("0612345678", Country.NOT_DEFINED, "0612345678")]
        public void PhoneNumberSplitsIntoCountryAndNumber(string phoneNumber, Country country, string number)
        {
            Assert.Equal((country, number), PhoneNumberHelper.GetCountryAndNumber(phoneNumber));
        }
    }
}
