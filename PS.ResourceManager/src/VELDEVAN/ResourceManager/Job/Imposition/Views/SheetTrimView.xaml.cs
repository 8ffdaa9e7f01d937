/*
 * Creates the sheet trim view by loading its markup; the constructor runs InitializeComponent and
 * nothing after it.
 */
using VELDEVAN.ResourceManager.Job.Imposition.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for SheetTrimView.xaml
    /// </summary>
    public partial class SheetTrimView : Controls.UserControl
    {
        public SheetTrimView()
        {
            InitializeComponent(); 


        }
    }
}
