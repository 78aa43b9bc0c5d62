using System.Collections.Generic;
using DradaDor.Base.Services.Countries;
using DradaDor.Base.Services.Currency;
using DradaDor.Base.Services.ErrorManagement.Exceptions;
using DradaDor.Base.Services.Serialization;
using DradaDor.Models;
using DradaDor.Models.Enums;
using Xunit;

namespace DradaDor.Tests
{
    public class ModelsTests
    {
        [Fact]
        public void EnabledCountriesAreReadByNameAndAnUnknownNameBecomesNoCountry()
        {
            var serializer = new JsonSerializer();

            var countries = serializer.Deserialize<List<CountryWithLocale>>(
                "[{\"Country\":\"Peru\",\"Locale\":\"es-PE\"},{\"Country\":\"Atlantis\",\"Locale\":\"xx-XX\"}]");

            Assert.Equal(Country.Peru, countries[0].Country);
            Assert.Equal("es-PE", countries[0].Locale);
            Assert.Equal(Country.NONE, countries[1].Country);
            Assert.Equal("{\"Country\":\"Colombia\",\"Locale\":\"es-CO\"}", serializer.Serialize(new CountryWithLocale(Country.Colombia, "es-CO")));
        }

        [Fact]
        public void CurrencyDecimalsAndSymbolFollowTheIsoCode()
        {
            Assert.Equal(0, "JPY".GetCurrencyDecimalDigits());
            Assert.Equal(3, "KWD".GetCurrencyDecimalDigits());
            Assert.Equal(2, "PEN".GetCurrencyDecimalDigits());
            // Unreadable codes, numbers included, fall back to the default currency.
            Assert.Equal(CurrencyIsoCode.Unknown, "9999".ParseInCurrencyIsoCode());
            Assert.Equal(2, "not a code".GetCurrencyDecimalDigits());
            Assert.Equal("RON", CurrencyIsoCode.RON.GetCulture().NumberFormat.CurrencySymbol);
        }

        [Fact]
        public void ChangingTheBalanceOfAMultiWalletCardKeepsThatProductAndItsType()
        {
            var card = new Card
            {
                Type = CardTypes.Meal,
                ProductReference = "P1",
                Balances = new List<Balance>
                {
                    new Balance { ProductReference = "P1", SolutionCode = "MEAL" },
                    new Balance { ProductReference = "P2", SolutionCode = "gift" },
                },
            };

            card.ChangeBalance("missing");
            Assert.Equal(2, card.Balances.Count);

            card.ChangeBalance("p2");
            Assert.Equal(CardTypes.Gift, card.Type);
            Assert.Equal("p2", card.ProductReference);
            Assert.Equal("P2", Assert.Single(card.Balances).ProductReference);
        }

        [Fact]
        public void ServerMetaMessagesNameTheOtpErrors()
        {
            Assert.Equal(ServiceErrorType.OtpExpired, new ServiceException(400, "OTP_IS_EXPIRED").ServiceErrorType);
            Assert.Equal(ServiceErrorType.OtpLimitExceeded, new ServiceException(429, "OTP_LIMIT_IS_EXCEEDED").ServiceErrorType);
            Assert.Equal(ServiceErrorType.Unknown, new ServiceException(400).ServiceErrorType);
        }
    }
}
