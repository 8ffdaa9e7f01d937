/*
 * Code-behind for a job-property view that caps the length of its TextCalibrationText box and
 * attaches a character filter to it once the markup has loaded.
 */
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// ImageText.xaml 的交互逻辑
    /// </summary>
    public partial class ImageText : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImageText()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates the named box; the cap is the
            // shared resource-name length.
            this.TextCalibrationText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            TextInputFilter imageTextInputFilter = new TextInputFilter();
            imageTextInputFilter.ProhibitWinDefaultChars();
            imageTextInputFilter.AddTextChangedEventHander(this.TextCalibrationText);
        }
    }
}
