/*
 * Checks through reflection that the resource class exposes 50 bitmap and 9 icon static properties
 * that all load, and that its resource manager is cached, uses the expected base name and returns
 * null for unknown names. Also checks that images still load after the static Culture is set to
 * fr-FR. That culture is shared state, so the test resets it.
 */
namespace ResourceLib.Tests {
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using ResourceLib.Properties;
    using Xunit;

    public class ResourcesTests {

        /// <summary>
        /// Matches the exact property type only, so properties declared as a derived or base type
        /// are not counted.
        /// </summary>
        private static PropertyInfo[] PropertiesOf<T>() {
            return typeof(Resources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(T)).ToArray();
        }

        [Fact]
        public void EveryBitmapPropertyReturnsABitmap() {
            PropertyInfo[] properties = PropertiesOf<System.Drawing.Bitmap>();
            // These counts must be updated whenever images are added to or removed from the
            // resources.
            Assert.Equal(50, properties.Length);
            Assert.All(properties, p => Assert.IsType<System.Drawing.Bitmap>(p.GetValue(null)));
        }

        [Fact]
        public void EveryIconPropertyReturnsAnIcon() {
            PropertyInfo[] properties = PropertiesOf<System.Drawing.Icon>();
            Assert.Equal(9, properties.Length);
            Assert.All(properties, p => Assert.IsType<System.Drawing.Icon>(p.GetValue(null)));
        }

        [Fact]
        public void ResourceManagerIsCachedAndLooksUpByName() {
            Assert.Same(Resources.ResourceManager, Resources.ResourceManager);
            Assert.Equal("ResourceLib.Properties.Resources", Resources.ResourceManager.BaseName);
            Assert.IsType<System.Drawing.Bitmap>(Resources.ResourceManager.GetObject("logo_mongoDB"));
            Assert.IsType<System.Drawing.Icon>(Resources.ResourceManager.GetObject("DELETE"));
            // An unknown name yields null rather than an exception.
            Assert.Null(Resources.ResourceManager.GetObject("NoSuchImage"));
        }

        [Fact]
        public void CultureFallsBackToTheNeutralResources() {
            try {
                Resources.Culture = CultureInfo.GetCultureInfo("fr-FR");
                Assert.IsType<System.Drawing.Bitmap>(Resources.UpLoadFile);
                Assert.IsType<System.Drawing.Icon>(Resources.save);
            }
            finally {
                // Culture is static and shared by every test, so it is reset even when an
                // assertion fails.
                Resources.Culture = null;
            }
        }
    }
}
