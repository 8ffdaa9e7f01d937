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
    /// The JobProperty Control to edit "Hairline" setting with display .
    /// This UserControl inherits the UserControl class of PS.Controls.dll, and implements
    /// the IJobProperty interface.
    /// </summary>
    public partial class HairlineWarning : PPSP.Controls.UserControl, IJobProperty
    {
        /// <summary>
        /// The default constructor to initialize component.
        /// </summary>
        public HairlineWarning()
        {              
            // The hairline setting is edited wholly through XAML bindings, so this constructor
            // only loads the markup; new logic should go to the data context.
            InitializeComponent();
        }
    }
}
