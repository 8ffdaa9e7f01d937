/*
 * Code-behind for a WPF IJobProperty view that does nothing on construction except build its
 * markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class InspectionDefectAction : IJobProperty
    {
        public InspectionDefectAction()
        {
            // Without this call the view's XAML content and named elements would not exist.
            InitializeComponent();
        }
    }
}
