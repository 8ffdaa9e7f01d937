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
    /// The JobProperty Control to edit "Image Enhancement Highlight Outline" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImageEnhancementHighlightOutline : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImageEnhancementHighlightOutline()
        {              
            // This panel has no code-behind logic; the highlight outline setting is read and
            // written only through the bindings declared in XAML.
            InitializeComponent();
        }
    }
}
