/*
 * Checks CBResx by reflection and through its ResourceManager. Every public static string property
 * must return the resource stored under its own name, and there must be exactly 36 such
 * properties. An unknown key must give null. Setting Culture to French must still return the
 * neutral names.
 */
namespace MelviLin.Tests {
    public class CBResxTests {
        [Xunit.Fact]
        public void EveryPropertyReadsItsOwnKey() {
            var properties = typeof(CBResx).GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static);
            int strings = 0;
            foreach (var property in properties) {
                // Properties of other types are skipped, so only resource names are counted and
                // compared.
                if (property.PropertyType != typeof(string)) {
                    continue;
                }
                strings++;
                var value = (string)property.GetValue(null);
                Xunit.Assert.NotNull(value);
                Xunit.Assert.Equal(CBResx.ResourceManager.GetString(property.Name), value);
            }
            // Adding or removing a string resource changes this count, so the expected number must
            // be updated with it.
            Xunit.Assert.Equal(36, strings);
            Xunit.Assert.Equal("entry_textdesc", CBResx.batchentry_entry_textdesc);
            Xunit.Assert.Equal("transactions", CBResx.transactionspath);
        }

        [Xunit.Fact]
        public void ResourceManagerReadsANameByItsKey() {
            Xunit.Assert.Equal("cbref", CBResx.ResourceManager.GetString("recxpress_cbref"));
            Xunit.Assert.Null(CBResx.ResourceManager.GetString("no_such_key"));
        }

        [Xunit.Fact]
        public void AnotherCultureFallsBackToTheNeutralNames() {
            CBResx.Culture = new System.Globalization.CultureInfo("fr-FR");
            try {
                Xunit.Assert.Equal("bankcode", CBResx.history_bankcode);
            } finally {
                // Culture is static and shared, so it is reset to null in finally. This keeps
                // later tests on the default lookup even when the assertion fails.
                CBResx.Culture = null;
            }
        }
    }
}
