/*
 * Code-behind for a both-sided print job-property control that does nothing beyond loading its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class BothSidedPrint : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public BothSidedPrint()
        {
            this.InitializeComponent();
        }
    }
}
