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
    /// The JobProperty Control to edit "Image Text" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImageText : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImageText()
        {              
            InitializeComponent();

            // This must follow InitializeComponent, because TextCalibrationText does not exist
            // until the markup is loaded.
            this.TextCalibrationText.MaxLength = TextInputFilter.RESOURCE_NAME_LENGTH;
            var filter = new TextInputFilter();
            // The same filter as the photo calibration box keeps text calibration names under the
            // same character rules, so both kinds of name can be stored the same way.
            filter.ProhibitWinDefaultChars();
            filter.AddTextChangedEventHander(this.TextCalibrationText);
        }
    }
}
