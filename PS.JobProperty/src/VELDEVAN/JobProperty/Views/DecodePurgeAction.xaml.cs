/*
 * WPF IJobProperty view. Its code-behind contains nothing but a constructor that builds the view
 * from markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class DecodePurgeAction : IJobProperty
    {
        public DecodePurgeAction()
        {
            // Without this call the view would show nothing, since its content comes from XAML.
            InitializeComponent();
        }
    }
}
