/*
 * WPF view implementing IJobProperty. Its code-behind contains no logic and builds its interface
 * from markup on construction.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class InspectionPurgeAction : IJobProperty
    {
        public InspectionPurgeAction()
        {
            // Loads the matching XAML so the instance has its visual content.
            InitializeComponent();
        }
    }
}
