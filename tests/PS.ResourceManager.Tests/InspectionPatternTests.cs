using VELDEVAN.PrintService;
using VELDEVAN.ResourceManager.Job.InspectionEquipment.Models;
using Xunit;

// The pattern editor's factory, in place of the WPF one of PS.ResourceManager: the editor's model is
// compiled here over it (see the project file).
namespace VELDEVAN.ResourceManager.Job.InspectionEquipment
{
    public class InspectionPatternEditorFactory : PS.ResourceManager.Tests.HandedResult
    {
    }
}

namespace PS.ResourceManager.Tests
{
    /// <summary>The inspection pattern editor's page list check.</summary>
    public class InspectionPatternTests
    {
        [Fact]
        public void PatternPageWithALetterBeforeADashIsRejected()
        {
            var pattern = new PropDict();
            pattern.Add("PatternName", "Pattern 1");
            pattern.Add("PatternPage", "1");
            pattern.Add("InspectionRepeat", false);
            var model = new InspectionPatternEditorModel(pattern, null);

            Assert.False(model.ValidatePageRangeFormat("1,2a-5"));
            Assert.True(model.ValidatePageRangeFormat("1,3-5"));
        }
    }
}
