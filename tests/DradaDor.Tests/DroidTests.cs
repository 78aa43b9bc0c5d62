using System.Threading.Tasks;
using Android.Content;
using DradaDor.Core.Modules.Parameters;
using DradaDor.Droid.Core.Parameters;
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
    }
}
