/*
 * WPF code-behind for an IJobProperty view whose constructor does nothing except load its markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class AutoJobExport: IJobProperty
    {
        public AutoJobExport()
        {
            // Loads the paired XAML, so its named elements exist once construction returns.
            InitializeComponent();
        }
    }
}
