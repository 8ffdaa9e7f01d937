/*
 * Loads the XAML layout of the SpTonerUseMode job property view and adds no other logic.
 */
using System.Windows.Controls;
using TalviTec.PPSP.JobProperty.ViewModels;

namespace TalviTec.PPSP.JobProperty.Views
{
    public partial class SpTonerUseMode : TalviTec.PPSP.Controls.UserControl, IJobProperty
    {
        public SpTonerUseMode()
        {
            InitializeComponent();
        }
    }
}
