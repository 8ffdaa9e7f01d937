/*
 * Once the XAML content is built, sets up input limits for the pattern editor's two text boxes.
 * The name box gets a length cap and a character filter, and the page box gets a page-range
 * filter.
 */
using VELDEVAN.ResourceManager.Job.InspectionEquipment.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using VELDEVAN.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.ResourceManager.Job.InspectionEquipment.Views
{
    public partial class InspectionPatternEditorView : VELDEVAN.Controls.UserControl
    {
        public InspectionPatternEditorView()
        {
            InitializeComponent();

            this.ProfilePatternName.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            // The filter's prohibited characters are configured before it is hooked to the name
            // box.
            TextInputFilter filter = new TextInputFilter();
            filter.ProhibitWinDefaultChars();

            filter.AddTextChangedEventHander(this.ProfilePatternName);

            PageRangeFormatFilter pageFilter = new PageRangeFormatFilter();
            pageFilter.AddTextChangedEventHander(this.ProfilePatternPage);
        }
    }
}
