/*
 * The filters accept text that is still being typed, such as a trailing comma or an open start
 * like "-5", while the validator requires finished ranges in ascending order. Each failed
 * validator check adds one to Count and, for ValidatePageRange, appends its message.
 */
using VELDEVAN.Framework;
using Xunit;

namespace PS.Framework.Tests
{
    /// <summary>
    /// The page range formats: the filters that check each keystroke, and PropertyValidator's
    /// check of the finished text.
    /// </summary>
    public class PageRangeTests
    {
        [Fact]
        public void PageRangeFilterTakesRangesAndListsWhileTheyAreTyped()
        {
            var filter = new PageRangeFormatFilter("utf-8");
            Assert.False(InputFilterTests.Rejects(filter, "1-3,5"));
            Assert.False(InputFilterTests.Rejects(filter, "-5"));
            Assert.False(InputFilterTests.Rejects(filter, "2,"));
            // Page 0, a leading comma, an empty list item, two dashes in one range, a leading zero
            // and a letter are each refused while typing.
            Assert.True(InputFilterTests.Rejects(filter, "0"));
            Assert.True(InputFilterTests.Rejects(filter, ",1"));
            Assert.True(InputFilterTests.Rejects(filter, "1,,2"));
            Assert.True(InputFilterTests.Rejects(filter, "1-2-3"));
            Assert.True(InputFilterTests.Rejects(filter, "1,05"));
            Assert.True(InputFilterTests.Rejects(filter, "1a"));
        }

        [Fact]
        public void InsertsFilterTakesOnlyListsOfPages()
        {
            var filter = new InsertsPageRangeFormatFilter("utf-8");
            Assert.False(InputFilterTests.Rejects(filter, "1,3"));
            Assert.False(InputFilterTests.Rejects(filter, "1,"));
            // Inserts take single pages separated by commas; a range and page 0 are refused.
            Assert.True(InputFilterTests.Rejects(filter, "1-3"));
            Assert.True(InputFilterTests.Rejects(filter, "0"));
            Assert.True(InputFilterTests.Rejects(filter, "1,0"));
        }

        [Fact]
        public void ValidatorChecksTheFinishedRangeText()
        {
            var validator = new PropertyValidator();
            Assert.True(validator.ValidatePageRangeFormat("1-3,5", "pageRange"));
            Assert.True(validator.ValidatePageRangeFormat("3-", "pageRange"));
            // Bounds are compared as numbers, so "9-10" passes although "9" sorts after "10" as
            // text.
            Assert.True(validator.ValidatePageRangeFormat("9-10", "pageRange"));
            Assert.Equal(0, validator.Count);

            // A descending range fails, and so does any list or range left unfinished.
            Assert.False(validator.ValidatePageRangeFormat("5-3", "pageRange"));
            Assert.False(validator.ValidatePageRangeFormat("12-9", "pageRange"));
            Assert.False(validator.ValidatePageRangeFormat("1,", "pageRange"));
            Assert.False(validator.ValidatePageRangeFormat("-", "pageRange"));
            Assert.False(validator.ValidatePageRangeFormat("1,-", "pageRange"));
            // One count for each of the five failures above.
            Assert.Equal(5, validator.Count);
        }

        [Fact]
        public void ValidatorChecksEveryPageAgainstTheMaximum()
        {
            var validator = new PropertyValidatorTests.Probe();
            // The maximum itself is allowed, while 12 over a maximum of 10 fails.
            Assert.True(validator.ValidatePageRange("3-10", 10, "too large"));
            Assert.False(validator.ValidatePageRange("3-12", 10, "too large"));
            Assert.False(validator.ValidatePageRange("011", 10, "too large"));
            Assert.Equal(2, validator.Count);
            // This message is appended as it is given, not looked up.
            Assert.Equal("too large\r\ntoo large\r\n".Replace("\r\n", System.Environment.NewLine), validator.Text);
        }
    }
}
