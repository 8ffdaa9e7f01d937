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
    /// The JobProperty Control to edit "Imposition Auto Duplex" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class ImpositionAutoDuplex : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public ImpositionAutoDuplex()
        {              
            // Auto duplex is edited only through bindings in XAML, so this constructor just
            // creates the controls the bindings attach to.
            InitializeComponent();
        }
    }
}
