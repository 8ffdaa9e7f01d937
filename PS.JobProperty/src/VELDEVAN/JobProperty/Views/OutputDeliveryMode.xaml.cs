/*
 * Code-behind for a WPF view typed as IJobProperty; its constructor loads the matching XAML markup
 * into the control.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class OutputDeliveryMode : IJobProperty
    {
        public OutputDeliveryMode()
        {
            InitializeComponent();
        }
    }
}
