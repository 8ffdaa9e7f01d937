/*
 * Code-behind for a WPF view marked as IJobProperty. All of its content comes from markup loaded
 * in the constructor.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class DestinationTypePreflight : IJobProperty
    {
        public DestinationTypePreflight()
        {
            // Instantiates the elements declared in the matching XAML file.
            InitializeComponent();
        }
    }
}
