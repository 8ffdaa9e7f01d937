/*
 * Checks an ApplicationSettingsBase subclass backed by
 * IsolatedStorageSettings.ApplicationSettings: a key absent from the store reads as its
 * DefaultValue, setting it raises PropertyChanged with the property name, and the new value is
 * kept in the store so a fresh instance reads it.
 */
using System.Collections.Generic;
using VELDEVAN.Foundation.Attrs;
using VELDEVAN.Foundation.Settings;
using VELDEVAN.Portability;
using Xunit;

namespace PS.Foundation.Tests
{
    public class SettingsTests
    {
        private class ViewSettings : ApplicationSettingsBase
        {
            /// <summary>
            /// 25 is what the getter returns while the store holds no value for this key.
            /// </summary>
            [DefaultValue(25)]
            public int PSFoundationTests_PageSize
            {
                get { return (int)this["PSFoundationTests_PageSize"]; }
                set { this["PSFoundationTests_PageSize"] = value; }
            }
        }

        [Fact]
        public void SettingStartsAtItsDefaultAndKeepsWhatIsSet()
        {
            // The store keeps what an earlier run saved: take the key out of it first.
            var store = IsolatedStorageSettings.ApplicationSettings;
            store.Contains("PSFoundationTests_PageSize");
            store.Remove("PSFoundationTests_PageSize");
            store.Save();

            var settings = new ViewSettings();
            Assert.Equal(25, settings.PSFoundationTests_PageSize);

            var changed = new List<string>();
            settings.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            settings.PSFoundationTests_PageSize = 50;

            Assert.Equal(new[] { "PSFoundationTests_PageSize" }, changed);
            // A second ViewSettings reads 50, so the value went into the shared store and not only
            // into this instance.
            Assert.Equal(50, new ViewSettings().PSFoundationTests_PageSize);
        }
    }
}
