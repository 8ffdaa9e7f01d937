using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.Parameter;
using TalviTec.PPSP.Framework;
namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// The JobProperty Control to edit "Image Photo" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImagePhoto : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImagePhoto()
        {              
            InitializeComponent();

            // The length limit is set before the filter is attached so both apply from the first
            // keystroke; the calibration name then shares the resource name limit used by the
            // other name boxes.
            this.ImageCalibrationText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var filter = new TextInputFilter();
            // Characters that Windows rejects in file names are refused here, so the calibration
            // name can later be used as a resource name without failing.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.ImageCalibrationText);
        }
    }
}
