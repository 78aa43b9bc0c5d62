using System.Threading.Tasks;
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Core.Discover.AffiliatesSearch;
using DradaDor.Droid.Core.Parameters;
using DradaDor.Models;
using DradaDor.Models.Enums;
using DradaDor.Models.Enums.Affiliates;
using Xunit;

namespace DradaDor.Tests
{
    public class DroidTests
    {
        [Fact]
        public async Task ParameterWriterAndReaderCarryTheViewModelParameterThroughTheIntent()
        {
            var intent = new Intent();
            await new RemoveCardParameterWriter(intent).WriteAsync(new RemoveCardParameter("product-1", "Virtual", "card-7"));

            var read = await new RemoveCardParameterReader(intent).ReadObjectAsync<RemoveCardParameter>();

            Assert.Equal("product-1", read.ProductRef);
            Assert.Equal("Virtual", read.CardClass);
            Assert.Equal("card-7", read.CardRef);

            // Nothing written: the reader finds no parameter instead of failing.
            Assert.Null(await new CountryParameterReader(new Intent()).TryReadAsync<CountryParameter>());
        }

        [Fact]
        public async Task AffiliatesSearchResultReachesTheMapUnderTheNamesItSwitchesOn()
        {
            var intent = new Intent();
            var city = new Location(4.6, -74.1, new Distance(2, Metric.Kilometers));
            await new AffiliatesSearchCoreResultWriter(intent).WriteAsync(MapModalParameter.CreateForSearchCitySuggestionWithSearchTermsSelected(city, "Bogota"));

            var read = await new AffiliatesSearchCoreResultReader(intent).ReadObjectAsync<MapModalParameter>();

            Assert.Equal(MapModalParameterType.Search, read.Type);
            Assert.Equal(MapModalParameterSearchActionType.UserSearchedCitySuggestion, read.SearchActionType);
            Assert.Equal("Bogota", read.SearchTermForCitySuggestion);
            Assert.Equal(2000, read.CityLocation.Radius.Meters(), 6);
        }
    }
}
