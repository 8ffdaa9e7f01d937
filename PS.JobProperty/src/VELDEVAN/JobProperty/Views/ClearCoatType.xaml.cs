/*
 * Code-behind for a clear-coat type job-property control; its constructor simply loads the XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.JobProperty.Views
{
    public partial class ClearCoatType : VELDEVAN.Controls.UserControl, IJobProperty
    {
        public ClearCoatType()
        {
            this.InitializeComponent();
        }
    }
}
