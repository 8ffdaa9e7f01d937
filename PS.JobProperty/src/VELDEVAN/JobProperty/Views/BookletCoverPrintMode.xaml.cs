/*
 * Code-behind for a WPF IJobProperty view. Creating an instance only runs InitializeComponent to
 * build the markup.
 */
using VELDEVAN.Services;
using VELDEVAN.Controls;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace VELDEVAN.JobProperty.Views
{
    public partial class BookletCoverPrintMode : IJobProperty
    {
        public BookletCoverPrintMode()
        {
            // Loads the generated XAML content before the instance is handed out.
            InitializeComponent();
        }
    }
}
