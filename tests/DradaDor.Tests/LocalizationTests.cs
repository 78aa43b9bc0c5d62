using System.Globalization;
using DradaDor.Localization;
using Xunit;

namespace DradaDor.Tests
{
    public class LocalizationTests
    {
        private sealed class Resolver : ICultureResolver, ICultureResolverFactory
        {
            private readonly string[] _cultures;

            public Resolver(params string[] cultures) => _cultures = cultures;

            public string[] GetCultures() => _cultures;

            public string GetLocale() => _cultures[0];

            public ICultureResolver Get() => this;
        }

        [Fact]
        public void AppCultureSetByLocalizeReadsTheEnglishStrings()
        {
            var culture = CultureInfo.CurrentCulture;
            var uiCulture = CultureInfo.CurrentUICulture;
            try
            {
                // "es-MX" resolves through "es" to "es-ES"; no Spanish texts ship, so English is used.
                new Localize(new Resolver("es-MX")).SetAppCultureInfo();

                Assert.Equal("es-ES", CultureInfo.CurrentUICulture.Name);
                Assert.Equal("Cancel", Strings.Common_Button_Cancel);
                Assert.Equal("Peru", Strings.ResourceManager.GetString("Country_Peru", Strings.Culture));
                Assert.Equal("Card no. 1234", string.Format(Strings.Cards_Number, "1234"));
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                CultureInfo.CurrentUICulture = uiCulture;
            }
        }
    }
}
