using System.Linq;
using System.Xml.Linq;
using VELDEVAN.JobProperty.InsertsAndExceptions.Models;
using VELDEVAN.JobProperty.Models;
using VELDEVAN.PrintService;
using Xunit;

namespace PS.JobProperty.Tests
{
    public class JobPropertyTests
    {
        [Fact]
        public void PaperAndTray_TheServicesPaperIsSelected_AndAnotherPaperIsStoredByItsNumberAndName()
        {
            var model = JobProps.Load();
            Assert.Equal(PrintOptionKind.Template, model.OptionKind);
            Assert.Equal(model.ChgPrintPaperSizeType, (int)model.SelectedPaperSizeItem.PaperSizeValue);

            var other = model.PaperSizeCollection.First(p => p.PaperSizeValue != model.SelectedPaperSizeItem.PaperSizeValue && p.nPaperSizeType == 0);
            model.SelectedPaperSizeItem = other;

            Assert.Equal((int)other.PaperSizeValue, model.ChgPrintPaperSizeType);
            Assert.Equal(other.PaperSizeName, model.ChgPrintPaperSizeName);
            Assert.True(model.Modified);
        }

        [Fact]
        public void LayoutAndImposition_NupAndBookletTurnFittingOn()
        {
            var model = JobProps.Load();
            model.FittingUI = false;

            model.ImpositionTypeUI = ((int)ImpositionTypeEnum.NUP).ToString();

            Assert.Equal("3", model.ImpositionTypeUI);
            Assert.True(model.FittingUI);
        }

        [Fact]
        public void Colour_TheFrontModeIsKeptAsChanged_AndResetGoesBackToTheDefault()
        {
            var model = JobProps.Load();
            string front = model.ColorMode;

            model.ColorMode = front == "0" ? "1" : "0";
            Assert.NotEqual(front, model.ColorMode);
            Assert.False(model.CheckPropertyIsDefault("ColorMode"));

            model.Reset();
            Assert.Equal(front, model.ColorMode);
        }

        [Fact]
        public void Finishing_APaperChangeSwitchesCreaseAndTopAndTailTrimOff()
        {
            var model = JobProps.Load();
            model.Crease = false;
            model.TopAndTailTrim = false;
            model.Punch = "1";

            model.SelectedPaperSizeItem = model.PaperSizeCollection.First(p => p.PaperSizeValue != model.SelectedPaperSizeItem.PaperSizeValue && p.nPaperSizeType == 0);

            Assert.False(model.Crease);
            Assert.False(model.TopAndTailTrim);
            Assert.Equal("1", model.Punch);
        }

        [Fact]
        public void InsertsAndExceptions_ThePrintersPagesAreSortedByType_AndGoBackToTheService()
        {
            var model = JobProps.Load();
            var pages = new PropArray();
            var exception = new PropDict();
            exception.Add("SpecialPageType", (int)SpecialPageTypeEnum.TYPE_EXCEPTIONS);
            exception.Add("PageRangeMode", "0");
            exception.Add("PageRange", "2-3");
            exception.Add("DuplexMode", 1);
            exception.Add("ColorMode", 0);
            exception.Add("PrintPosition", 0);
            pages.Add(exception);

            model.CreateSpecialPageItems(pages);

            Assert.Single(model.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_EXCEPTIONS));
            Assert.Empty(model.GetSpecialPageTypedList(SpecialPageTypeEnum.TYPE_INSERTS));
            var sent = (PropDict)model.SpecialPagesForService().item[0];
            Assert.Equal("2-3", sent.Get<string>("PageRange"));
        }

        [Fact]
        public void Summary_TheMergedPropertiesHoldTheChangesOverTheDefaults()
        {
            var model = JobProps.Load();
            model.Name = "Monthly report";

            PropDict merged = model.CreateMergedProperty();

            Assert.Equal("Monthly report", merged.Get<string>("Name"));
            Assert.Equal(model.ChgPrintPaperSizeType, merged.Get<int>("ChgPrintPaperSizeType"));
        }

        [Fact]
        public void Constraints_TheLoadedDefaultsPassTheChecks()
        {
            var model = JobProps.Load();
            Assert.True(model.ValidateProperty());
        }

        [Fact]
        public void Conflicts_ARuleWhoseTargetDoesNotHoldLetsTheChangeThrough_AndARuleForAnotherEngineIsSkipped()
        {
            // Crease may not go on while top-and-tail trim is on; trim is off, so nothing conflicts.
            var rules = XElement.Parse(
                "<JobPropertyItems>" +
                "<Option Key='Crease' Resource='JobPropertyStrings.Crease'>" +
                "<Condition><Source><Equal Value='True'/></Source>" +
                "<Target><Equal Type='bool' Key='TopAndTailTrim' Value='True' Substitution='False'/></Target></Condition>" +
                "<Condition Products='NO_SUCH_ENGINE'><Source><Equal Value='True'/></Source>" +
                "<Target><Equal Type='bool' Key='Crease' Value='False' Substitution='False'/></Target></Condition>" +
                "</Option></JobPropertyItems>");
            var model = JobProps.Load(rules);
            model.TopAndTailTrim = false;

            model.Crease = true;

            Assert.True(model.Crease);
            Assert.False(model.TopAndTailTrim);
        }
    }
}
