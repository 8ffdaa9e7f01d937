/*
 * Loads the XAML layout of the SpTonerSpecifyColorBack job property view and adds no further
 * logic.
 */
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SpTonerSpecifyColorBack : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public SpTonerSpecifyColorBack()
        {
            InitializeComponent();
        }
    }
}
