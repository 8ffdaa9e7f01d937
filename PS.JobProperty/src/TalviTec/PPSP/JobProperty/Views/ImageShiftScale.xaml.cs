using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using TalviTec.PPSP.ResourceManager.Job.Imposition.Views;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels;
using TalviTec.PPSP.ResourceManager.Job.Imposition.ViewModels.Parameter;
namespace TalviTec.PPSP.JobProperty.Views
{
    /// <summary>
    /// The JobProperty Control to edit "Image Shift Scale" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImageShiftScale : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImageShiftScale()
        {              
            // Shift and scale values are bound in XAML, so this constructor only builds the visual
            // tree; any range checks live outside this file.
            InitializeComponent();
        }
    }
}
