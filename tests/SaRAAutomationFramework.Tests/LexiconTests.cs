/*
 * Uses reflection to treat each public static string property of Lexicon as one resource text. The
 * tests check the count, that no text is empty, that GetString with a property's name matches its
 * value, and that French or German cultures still yield the English texts. Culture changes are
 * undone in a finally block so later tests see the default lookup.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using Localization;
using Xunit;

namespace SaRAAutomationFramework.Tests {
    // One class, so the tests that set the static Lexicon.Culture never run side by side.
    public class LexiconTests {

        /// <summary>
        /// Filtering on string type keeps the static ResourceManager and Culture members out of the
        /// text set.
        /// </summary>
        private static PropertyInfo[] Texts() {
            return typeof(Lexicon).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToArray();
        }

        private static string[] ReadAll() {
            return Texts().Select(p => (string)p.GetValue(null)).ToArray();
        }

        [Fact]
        public void EveryPropertyGivesItsText() {
            // The count pins the resource set, so adding or removing a text means updating 102.
            Assert.Equal(102, Texts().Length);
            foreach (PropertyInfo property in Texts()) {
                Assert.False(string.IsNullOrEmpty((string)property.GetValue(null)), property.Name + " has no text");
            }
            Assert.Equal("Exchange Online", Lexicon.Config_ServiceName_EOL);
        }

        [Fact]
        public void CultureWithoutTranslationFallsBackToEnglish() {
            string[] english = ReadAll();
            CultureInfo thread = CultureInfo.CurrentUICulture;
            try {
                Lexicon.Culture = new CultureInfo("fr-FR");
                Assert.Equal(english, ReadAll());
                // Clearing Culture hands the choice to CurrentUICulture, so both ways of picking a
                // culture are covered.
                Lexicon.Culture = null;
                CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
                Assert.Equal(english, ReadAll());
            } finally {
                Lexicon.Culture = null;
                CultureInfo.CurrentUICulture = thread;
            }
        }

        [Fact]
        public void ResourceManagerLooksUpKeys() {
            // Same instance twice shows the manager is cached, not rebuilt on each access.
            Assert.Same(Lexicon.ResourceManager, Lexicon.ResourceManager);
            foreach (PropertyInfo property in Texts()) {
                Assert.Equal(property.GetValue(null), Lexicon.ResourceManager.GetString(property.Name, Lexicon.Culture));
            }
            Assert.Null(Lexicon.ResourceManager.GetString("NoSuchKey", Lexicon.Culture));
        }
    }
}
