/*
 * Loads the XAML layout of the SpTonerSpecifyColorFront job property view and adds no further
 * logic.
 */
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SpTonerSpecifyColorFront : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public SpTonerSpecifyColorFront()
        {
            InitializeComponent();
        }
    }
}
