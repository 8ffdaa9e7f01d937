/*
 * Code-behind for a WPF IJobProperty view. Its constructor only builds the layout described in its
 * XAML.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class DotGainLevel : IJobProperty
    {
        public DotGainLevel()
        {
            // Loads the markup so the view has its elements at creation.
            InitializeComponent();
        }
    }
}
