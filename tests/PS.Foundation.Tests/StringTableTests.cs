/*
 * Checks the string tables that VELDEVAN.Foundation generates from its resources: plain lookups,
 * culture fallback, a reflection sweep over every table property, and the message, enum and
 * printer-message helpers built on those tables. The tables' Culture is shared by every test, so
 * parallel runs are turned off below, and the one test that changes Culture sets it back in a
 * finally block.
 */
using System.Globalization;
using System.Linq;
using System.Reflection;
using VELDEVAN.Foundation;
using VELDEVAN.Foundation.Localizability;
using VELDEVAN.Foundation.Resources.Messages;
using Xunit;

// Logger, the string tables' Culture and the settings are process-wide.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PS.Foundation.Tests
{
    // Named as the enum whose items EnumStrings describes ("type_item" keys).
    public enum COMM_MEDIA_SIZE { SIZE_A4_LEF }

    public class StringTableTests
    {
        [Fact]
        public void TableGivesTheTextOfItsKeyAndTheKeyWhereNoTextIsKnown()
        {
            Assert.Equal("Available", ApplicationStrings.appleTalkSettingsView_avail_column);
            // A key with no text comes back as the key itself, so A_Color1 reads "A_Color1".
            Assert.Equal("A_Color1", ApplicationStrings.A_Color1);
        }

        [Fact]
        public void CultureWithoutItsOwnTableFallsBackToTheNeutralText()
        {
            // Culture is shared by all tables; with no ja-JP table the lookup drops to the neutral
            // resources, and resetting it to null keeps later tests on neutral text.
            ApplicationStrings.Culture = new CultureInfo("ja-JP");
            try
            {
                Assert.Equal("Available", ApplicationStrings.appleTalkSettingsView_avail_column);
            }
            finally
            {
                ApplicationStrings.Culture = null;
            }
        }

        [Fact]
        public void EveryPropertyOfEveryTableFindsItsKey()
        {
            // A table is any type under the Messages namespace with a public static
            // ResourceManager property, which is what the generated resource classes carry.
            var tables = typeof(ApplicationStrings).Assembly.GetTypes()
                .Where(t => t.Namespace != null && t.Namespace.StartsWith("VELDEVAN.Foundation.Resources.Messages")
                            && t.GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.Static) != null);
            // A string property that returns null names a key that its table does not hold.
            var missing = from t in tables
                          from p in t.GetProperties(BindingFlags.Public | BindingFlags.Static)
                          where p.PropertyType == typeof(string) && p.GetValue(null) == null
                          select t.FullName + "." + p.Name;
            Assert.Empty(missing);
            // Stops the sweep from passing with nothing to check if the namespace filter matches
            // no tables.
            Assert.True(tables.Count() >= 30);
        }

        [Fact]
        public void ImportFilterOfReplaceTablesMatchesEveryListedExtension()
        {
            // The filter is "description|patterns", and the patterns are split on ';', so each one
            // must begin "*.".
            var patterns = ApplicationStrings.colorReplaceProfile_Import_filterType.Split('|')[1].Split(';');
            Assert.All(patterns, p => Assert.StartsWith("*.", p));
        }

        [Fact]
        public void MessageIsFormattedWithItsArguments()
        {
            Assert.Equal("RIP失敗しました。E01", MessageUtil.FormattedMessageString("uicm_rip_error", "E01"));
            // An unknown message id gives null, not its key.
            Assert.Null(MessageUtil.FormattedMessageString("no_such_message"));
        }

        [Fact]
        public void EnumItemTextIsLookedUpAsTypeUnderscoreItem()
        {
            // The text is found under the key "COMM_MEDIA_SIZE_SIZE_A4_LEF", which is why the
            // local enum has exactly that name.
            Assert.Equal("A4 LEF", EnumUtility.GetString(COMM_MEDIA_SIZE.SIZE_A4_LEF));
        }

        [Fact]
        public void PrinterMessageWithoutItsTableGivesSectionAndHexNumber()
        {
            // 26 is 0x1A, padded to four hex digits after the section and an underscore: "S_001A".
            Assert.Equal("S_001A", MsgResxStrings.GetString("CEP", "STATCNT", "S", 26, true));
        }
    }
}
