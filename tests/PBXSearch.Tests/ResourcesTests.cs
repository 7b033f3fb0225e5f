/*
 * Checks the Resources class by reflection: each static non-public string property must give
 * non-empty text, each Bitmap property an image, one known value of each kind is compared, and a
 * culture without texts of its own must get the neutral text.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using PBXSearch.Properties;
using Xunit;

namespace PBXSearch.Tests {
    public class ResourcesTests {
        static PropertyInfo[] PropertiesOfType<T>() {
            // Only static non-public properties whose type equals T exactly are matched, so public
            // or subclass-typed properties are skipped.
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(T)).ToArray();
        }

        [Fact]
        public void EveryStringPropertyReturnsItsText() {
            var properties = PropertiesOfType<string>();
            // Without this, an empty reflection result would let the loop pass vacuously.
            Assert.NotEmpty(properties);
            foreach (var property in properties) {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name);
            }
            Assert.Equal("Welralin IntelliGate Search Lite", Resources.WelralinIntelliGateSearchLite);
        }

        [Fact]
        public void EveryBitmapPropertyReturnsItsImage() {
            var properties = PropertiesOfType<Bitmap>();
            Assert.NotEmpty(properties);
            foreach (var property in properties) {
                Assert.NotNull(property.GetValue(null));
            }
            Assert.Equal(new Size(329, 62), Resources.about_screen___reduced_banner_transparent_329_x_62.Size);
        }

        [Fact]
        public void CultureWithoutTextsOfItsOwnGetsTheNeutralText() {
            try {
                Resources.Culture = new CultureInfo("fr-FR");
                Assert.Equal("No system was found.", Resources.NoSystemFound);
            } finally {
                // Culture is static, so it is reset even when the assertion fails, keeping fr-FR
                // out of other tests.
                Resources.Culture = null;
            }
        }
    }
}
