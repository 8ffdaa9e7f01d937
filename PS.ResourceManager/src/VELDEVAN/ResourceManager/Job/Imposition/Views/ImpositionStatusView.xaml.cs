/*
 * Code-behind for the imposition status view, whose constructor only loads the markup-defined
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using VELDEVAN.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    public partial class ImpositionStatusView : VELDEVAN.Controls.UserControl
    {
        public ImpositionStatusView()
        {
            InitializeComponent();
        }
    }
}
