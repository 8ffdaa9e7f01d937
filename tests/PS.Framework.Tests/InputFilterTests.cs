/*
 * Each test constructor sets the invariant culture, so decimal numbers are typed with a point
 * whatever the machine's settings. Rejects finds the private HasProhibitedChar by name and passes
 * on the strings it is given: two for the AlphaNumericFilter rules, the typed part and the whole
 * text, and one, the whole text, for the other filters. The tests cover each AlphaNumericFilter
 * type, prohibited character lists, cutting text to a byte limit in UTF-8, and the multi-byte,
 * local code page and magnification rules.
 */
using System.Globalization;
using System.Reflection;
using System.Threading;
using VELDEVAN.Framework;
using Xunit;

namespace PS.Framework.Tests
{
    /// <summary>
    /// The accept and reject rules of the text box input filters. A filter applies its rule from
    /// a WPF TextBox's TextChanged handler; the rule itself is the filter's HasProhibitedChar,
    /// called here directly (true means the typed text is taken back).
    /// </summary>
    public class InputFilterTests
    {
        /// <summary>
        /// xUnit builds the class again for each test, so every test runs with this culture.
        /// </summary>
        public InputFilterTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
        }

        internal static bool Rejects(object filter, params object[] text)
        {
            // Found by name alone; each test passes as many strings as that filter's
            // HasProhibitedChar takes.
            var rule = filter.GetType().GetMethod("HasProhibitedChar", BindingFlags.Instance | BindingFlags.NonPublic);
            return (bool)rule.Invoke(filter, text);
        }

        [Fact]
        public void AlphaNumericTakesLettersAndDigitsAndTheCharactersItIsGiven()
        {
            var filter = new AlphaNumericFilter(AlphaNumericFilter.TYPE.ALPHANUMERIC);
            Assert.False(Rejects(filter, "aZ9", "aZ9"));
            // The plain alphanumeric type refuses a hyphen and a non-ASCII letter.
            Assert.True(Rejects(filter, "-", "a-"));
            Assert.True(Rejects(filter, "\u3042", "a\u3042"));

            // Permitted characters are added to letters and digits; a space, not in the list, is
            // still refused.
            filter.SetPermittedChars("-_");
            Assert.False(Rejects(filter, "-", "a-"));
            Assert.True(Rejects(filter, " ", "a "));
        }

        [Fact]
        public void NumberFiltersCheckTheWholeTextAndTheirLimit()
        {
            var integer = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMBER_INT, 100);
            // The whole text is parsed: "-15" passes, a letter fails, and 101 is over the limit of
            // 100.
            Assert.False(Rejects(integer, "5", "-15"));
            Assert.True(Rejects(integer, "a", "1a"));
            Assert.True(Rejects(integer, "1", "101"));
            // A number too large for int is refused.
            Assert.True(Rejects(integer, "9", "99999999999"));

            var real = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMBER_DOUBLE, 2.5);
            Assert.False(Rejects(real, "4", "2.4"));
            // 2.7 is over the limit of 2.5; a second decimal point makes the text no number at
            // all.
            Assert.True(Rejects(real, "7", "2.7"));
            Assert.True(Rejects(real, ".", "1.2."));

            var six = new AlphaNumericFilter(AlphaNumericFilter.TYPE.NUMBER_SIX);
            // Six digits after the point are taken, and a seventh is refused.
            Assert.False(Rejects(six, "6", "0.123456"));
            Assert.True(Rejects(six, "7", "0.1234567"));
        }

        [Fact]
        public void ByteAndTextFiltersRejectTheProhibitedCharacters()
        {
            var bytes = new ByteInputFilter("utf-8");
            // A new ByteInputFilter refuses nothing; after ProhibitWinDefaultChars the asterisk is
            // refused.
            Assert.False(Rejects(bytes, "a*b"));
            bytes.ProhibitWinDefaultChars();
            Assert.True(Rejects(bytes, "a*b"));
            Assert.False(Rejects(bytes, "ab"));

            var text = new TextInputFilter("utf-8");
            text.SetProhibitedChars("#");
            // AddProhibitedChars extends the list set by SetProhibitedChars, so both "#" and "%"
            // are refused.
            text.AddProhibitedChars("%");
            Assert.True(Rejects(text, "50%"));
            Assert.True(Rejects(text, "#1"));
            Assert.False(Rejects(text, "a-1"));
        }

        [Fact]
        public void ByteFilterKeepsTheLongestPrefixThatFitsTheByteLimit()
        {
            var filter = new ByteInputFilter("utf-8");
            // The overload is chosen by parameter types, since getText has two.
            var cut = filter.GetType().GetMethod("getText", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(int) }, null);
            // "\u3042" takes three bytes in UTF-8, so four bytes hold "a" and one of them.
            Assert.Equal("a\u3042", cut.Invoke(filter, new object[] { "a\u3042\u3042", 4 }));
            var insert = filter.GetType().GetMethod("getText", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(string), typeof(string), typeof(int), typeof(int) }, null);
            // The result "abxy" is four bytes, one short of the five that all of "xyz" would need.
            Assert.Equal("abxy", insert.Invoke(filter, new object[] { "ab", "xyz", 2, 4 }));
        }

        [Fact]
        public void MultiByteFilterRejectsAnyCharacterOfMoreThanOneByte()
        {
            var filter = new MultiByteFilter("utf-8");
            Assert.False(Rejects(filter, "a"));
            Assert.False(Rejects(filter, "abc"));
            Assert.True(Rejects(filter, "\u00e9"));
            Assert.True(Rejects(filter, "ab\u3042"));
        }

        [Fact]
        public void LocalLanguageFilterTakesWhatTheServerCodePageHolds()
        {
            // The server locale is not Japanese, Chinese or Korean here, so ISO-8859-1 applies.
            var filter = new LocalLanguageFilter();
            // ISO-8859-1 holds "é" but not the hiragana character.
            Assert.False(Rejects(filter, "Caf\u00e9"));
            Assert.True(Rejects(filter, "\u3042"));
            Assert.True(Rejects(filter, "?"));
            filter.ProhibitWinDefaultChars();
            // After ProhibitWinDefaultChars a slash is refused as well.
            Assert.True(Rejects(filter, "a/b"));
        }

        [Fact]
        public void MagnificationFilterTakesAPercentageOfEightCharactersAtMost()
        {
            var filter = new MagnificationFilter("utf-8");
            // Digits with one decimal point and a closing "%" pass; a leading "%", a second point
            // or nine characters are refused.
            Assert.False(Rejects(filter, "150"));
            Assert.False(Rejects(filter, "12.5%"));
            Assert.True(Rejects(filter, "%5"));
            Assert.True(Rejects(filter, "1.2.3"));
            Assert.True(Rejects(filter, "123456789"));
        }
    }
}
