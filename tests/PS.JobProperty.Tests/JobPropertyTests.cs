/*
 * Unit tests for job property helpers, run in process with no print service. They cover how
 * SpecialPagesComparer orders repeat, insert and exception pages, how PageRangeComparer sorts page
 * ranges, how an exception page parses its page range text, and one property read on the crease
 * and trim model. Each special page is built by Page from a PropDict keyed as the job holds it, so
 * the comparer and parser read the same keys a real job carries.
 */
using System.Collections.Generic;
using System.Linq;
using VELDEVAN.JobProperty.Comparer;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using Xunit;

namespace PS.JobProperty.Tests
{
    public class JobPropertyTests
    {
        // A special page as the print service hands it to the job properties.
        private static SpecialPagesItemModel Page(SpecialPageTypeEnum type, int page, string insertsPosition = "0", string exceptionsMode = "0")
        {
            // The three keys are the ones these tests vary. The defaults, position "0" and mode
            // "0", give an insert placed before its exception and an exception over a page range.
            var props = new PropDict();
            props.Add("SpecialPageType", type);
            props.Add("InsertsPosition", insertsPosition);
            props.Add("ExceptionsPageRangeMode", exceptionsMode);
            // IndexPage is set after construction, and it is the page number the comparer orders
            // by first.
            return new SpecialPagesItemModel(props) { IndexPage = page };
        }

        [Fact]
        public void InsertsAndExceptions_APagesRepeatComesFirst_AnInsertBeforeOrAfterItsException_AndOtherPagesByNumber()
        {
            // One comparer serves all checks, and the exception on page 3 is the fixed point that
            // each other page is ordered against.
            var comparer = new SpecialPagesComparer();
            var exception = Page(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 3);

            // Each order is checked in both argument orders, so Compare must give opposite signs
            // when its arguments are swapped.
            Assert.True(comparer.Compare(Page(SpecialPageTypeEnum.TYPE_REPEAT, 3), exception) < 0);
            Assert.True(comparer.Compare(exception, Page(SpecialPageTypeEnum.TYPE_REPEAT, 3)) > 0);
            // On the same page, position "0" places the insert before the exception and "1" places
            // it after.
            Assert.True(comparer.Compare(Page(SpecialPageTypeEnum.TYPE_INSERTS, 3, insertsPosition: "0"), exception) < 0);
            Assert.True(comparer.Compare(Page(SpecialPageTypeEnum.TYPE_INSERTS, 3, insertsPosition: "1"), exception) > 0);
            Assert.True(comparer.Compare(exception, Page(SpecialPageTypeEnum.TYPE_INSERTS, 3, insertsPosition: "1")) < 0);
            // The page number wins over the type: a repeat on page 5 still sorts after the
            // exception on page 3.
            Assert.True(comparer.Compare(Page(SpecialPageTypeEnum.TYPE_REPEAT, 5), exception) > 0);
        }

        [Fact]
        public void InsertsAndExceptions_OnOnePageTheExceptionOfAllPagesComesBeforeOneOfAPageRange()
        {
            var range = Page(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 1, exceptionsMode: "0");
            var all = Page(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 1, exceptionsMode: "1");

            // Mode "1" (all pages) sorts before mode "0" (a page range) when both sit on page 1.
            Assert.True(new SpecialPagesComparer().Compare(all, range) < 0);
            Assert.True(new SpecialPagesComparer().Compare(range, all) > 0);
        }

        [Fact]
        public void InsertsAndExceptions_TwoRepeatsOrTwoExceptionsOfAllPagesOnOnePageCompareAsEqual()
        {
            var comparer = new SpecialPagesComparer();

            // Same type, page and mode compare as 0, so the comparer alone does not decide which
            // of the two comes first.
            Assert.Equal(0, comparer.Compare(Page(SpecialPageTypeEnum.TYPE_REPEAT, 2), Page(SpecialPageTypeEnum.TYPE_REPEAT, 2)));
            Assert.Equal(0, comparer.Compare(Page(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 2, exceptionsMode: "1"), Page(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 2, exceptionsMode: "1")));
        }

        [Fact]
        public void InsertsAndExceptions_PageRangesSortByTheirFirstPage_ThenByTheirLast()
        {
            // The ranges start out of order, so the sort has to move every one of them.
            var ranges = new List<PageRangeItem>
            {
                new PageRangeItem { Min = 4, Max = 4 },
                new PageRangeItem { Min = 3, Max = 8 },
                new PageRangeItem { Min = 3, Max = 5 },
            };

            // Ranges order by Min, then by Max: 3-5 and 3-8 share Min 3, so 5 puts 3-5 first, and
            // 4-4 ends up last.
            ranges.Sort(new PageRangeComparer());

            Assert.Equal(new[] { "3-5", "3-8", "4-4" }, ranges.Select(r => r.Min + "-" + r.Max));
        }

        [Fact]
        public void InsertsAndExceptions_AnExceptionsPageRangeIsReadAsAPage_ARange_OrARangeFromTheFirstPage_AndAPageThatIsNoNumberIsRefused()
        {
            // Page 0 and mode "3" only serve to build a page that can parse range text.
            var exception = Page(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 0, exceptionsMode: "3");

            // "7" gives Min and Max both 7, "3-5" gives 3 and 5, and a leading dash in "-12"
            // starts the range at page 1.
            var page = exception.CreatePageRangeItem("7");
            var range = exception.CreatePageRangeItem("3-5");
            var fromFirst = exception.CreatePageRangeItem("-12");

            Assert.Equal(new[] { 7, 7 }, new[] { page.Min, page.Max });
            Assert.Equal(new[] { 3, 5 }, new[] { range.Min, range.Max });
            Assert.Equal("1-12", fromFirst.Value);
            // Text that is not a number, on either side of the dash, returns null instead of
            // throwing.
            Assert.Null(exception.CreatePageRangeItem("x"));
            Assert.Null(exception.CreatePageRangeItem("3-x"));
        }

        [Fact]
        public void InsertsAndExceptions_AnExceptionsPageRangeWhoseFirstPageIsNoNumberIsRefused()
        {
            var exception = Page(SpecialPageTypeEnum.TYPE_EXCEPTIONS, 0, exceptionsMode: "3");

            Assert.Null(exception.CreatePageRangeItem("x-5"));
        }

        [Fact]
        public void CreaseAndTrim_TheRealtimeAlignmentCorrectionModeIsReadUnderTheKeyTheJobStoresItUnder()
        {
            // The dictionary is filled directly after a null construction, so the property is read
            // only from the value stored under that exact key.
            var model = new CreaseTopTailTrimModel(null);
            model._originalDict.Add("RealtimeAlignmentCorrectionMode", 1u);

            Assert.Equal(1u, model.Realtimealignmentcorrectionmode);
        }
    }
}
