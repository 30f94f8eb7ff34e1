/*
 * NUnit tests that find the static non-public properties of Resources by reflection. They check
 * that each string is non-empty, each Bitmap has a positive area, and together these properties
 * name exactly the entries of the invariant resource set. Other tests check culture fallback and
 * that Settings.Default is one synchronized instance that saves.
 */
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using NUnit.Framework;
using WindowsForms.Properties;

namespace WindowsForms.Tests {

    [TestFixture]
    public class ResourcesTests {

        /// <summary>
        /// Filters on the exact property type, so asking for string or Bitmap leaves out
        /// ResourceManager and Culture.
        /// </summary>
        static PropertyInfo[] Properties(System.Type type) {
            return typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == type).ToArray();
        }

        [Test]
        public void EveryTextPropertyGivesItsBaryon() {
            foreach (PropertyInfo p in Properties(typeof(string)))
                Assert.IsNotNullOrEmpty((string)p.GetValue(null, null), p.Name);
            Assert.AreEqual("Proton", Resources.uud);
            Assert.AreNotEqual(Resources.uds, Resources.uds0);
        }

        [Test]
        public void EveryPicturePropertyLoadsABitmap() {
            foreach (PropertyInfo p in Properties(typeof(Bitmap))) {
                Bitmap picture = (Bitmap)p.GetValue(null, null);
                Assert.IsNotNull(picture, p.Name);
                // A 0x16 bitmap gives an area of 0 and fails here.
                Assert.Greater(picture.Width * picture.Height, 0, p.Name);
            }
        }

        [Test]
        public void ResourceSetHoldsExactlyTheProperties() {
            // The invariant set is read without parent fallback. Both name lists are sorted, so
            // order does not matter, but a missing, extra or duplicated name fails.
            var names = Resources.ResourceManager.GetResourceSet(CultureInfo.InvariantCulture, true, false)
                .Cast<System.Collections.DictionaryEntry>().Select(e => (string)e.Key).OrderBy(n => n);
            var properties = Properties(typeof(string)).Concat(Properties(typeof(Bitmap))).Select(p => p.Name).OrderBy(n => n);
            CollectionAssert.AreEqual(properties.ToArray(), names.ToArray());
        }

        [Test]
        public void CultureWithoutSatelliteFallsBackToNeutralTexts() {
            Resources.Culture = new CultureInfo("fr-FR");
            try {
                Assert.AreEqual("Proton", Resources.uud);
                Assert.AreEqual("Sigma0", Resources.uds0);
            } finally {
                // Resetting Culture to null keeps the French culture from leaking into other
                // tests.
                Resources.Culture = null;
            }
        }

        [Test]
        public void DefaultSettingsAreOneSynchronizedStoreThatSaves() {
            Assert.AreSame(Settings.Default, Settings.Default);
            Assert.IsTrue(Settings.Default.IsSynchronized);
            Settings.Default.Save();
        }
    }
}
