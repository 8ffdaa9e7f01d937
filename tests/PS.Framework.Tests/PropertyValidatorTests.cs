/*
 * Probe exposes the protected ErrorString so the collected messages can be read; each failed check
 * appends its message and a newline and adds one to Count, while a passing check adds nothing.
 */
using VELDEVAN.Framework;
using Xunit;

namespace PS.Framework.Tests
{
    public class PropertyValidatorTests
    {
        public class Probe : PropertyValidator
        {
            public string Text { get { return ErrorString.ToString(); } }
        }

        // A key of ValidationStrings; its text is the key itself.
        private const string Msg = "accountSettingView_NoDestination_msg";

        [Fact]
        public void EachFailedCheckAddsItsMessage()
        {
            var validator = new Probe();
            // A single space counts as filled for ValidateMandatory but fails ValidateWhiteSpace.
            Assert.True(validator.ValidateMandatory(" ", Msg));
            Assert.False(validator.ValidateMandatory("", Msg));
            Assert.False(validator.ValidateWhiteSpace(" ", Msg));
            Assert.Equal(2, validator.Count);
            Assert.Equal(Msg + System.Environment.NewLine + Msg + System.Environment.NewLine, validator.Text);
            // With no error ShowResult opens no message window.
            Assert.Equal(ValidationResult.OK, new Probe().ShowResult());
        }

        [Fact]
        public void RangesAndLengthsIncludeTheirBounds()
        {
            var validator = new Probe();
            // Both bounds lie inside the range; the double overload fails below its minimum.
            Assert.True(validator.ValidateRange(1, 1, 10, Msg));
            Assert.True(validator.ValidateRange(10, 1, 10, Msg));
            Assert.False(validator.ValidateRange(11, 1, 10, Msg));
            Assert.False(validator.ValidateRange(0.5, 1.0, 2.0, Msg));
            // A length equal to the maximum passes; a length under the minimum of a length range
            // fails.
            Assert.True(validator.ValidateStringLength("abc", 3, Msg));
            Assert.False(validator.ValidateStringLength("abcd", 3, Msg));
            Assert.False(validator.ValidateStringLengthRange("a", 2, 3, Msg));
            Assert.Equal(4, validator.Count);
        }

        [Fact]
        public void CharacterChecks()
        {
            var validator = new Probe();
            // Any one prohibited character fails the text; for usable characters, every character
            // must come from the given set.
            Assert.False(validator.ValidateProhibitCharacters("a/b", "\\/:", Msg));
            Assert.True(validator.ValidateProhibitCharacters("ab", "\\/:", Msg));
            Assert.True(validator.ValidateUsableCharacters("0110", "01", Msg));
            Assert.False(validator.ValidateUsableCharacters("012", "01", Msg));
            Assert.True(validator.ValidateMultiByteChar("ascii", Msg));
            // "é" needs more than one byte, so it fails the multi-byte check.
            Assert.False(validator.ValidateMultiByteChar("caf\u00e9", Msg));
            Assert.Equal(3, validator.Count);
        }
    }
}
