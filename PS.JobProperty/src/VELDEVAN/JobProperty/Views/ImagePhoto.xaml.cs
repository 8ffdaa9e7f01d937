/*
 * Sets up the photo calibration entry control by capping the calibration text box's length and
 * attaching a filter that rejects Windows default prohibited characters.
 */
using System.Windows.Controls;
using VELDEVAN.Framework;

namespace VELDEVAN.JobProperty.Views
{
    /// <summary>
    /// For enter calibration data for photo images
    /// </summary>
    public partial class ImagePhoto : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ImagePhoto()
        {
            // Must run first, because it creates ImageCalibrationText, which the next lines
            // configure.
            InitializeComponent();
            ImageCalibrationText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;

            TextInputFilter lr_Filter = new TextInputFilter();
            lr_Filter.ProhibitWinDefaultChars();
            lr_Filter.AddTextChangedEventHander(ImageCalibrationText);
        }
    }
}
