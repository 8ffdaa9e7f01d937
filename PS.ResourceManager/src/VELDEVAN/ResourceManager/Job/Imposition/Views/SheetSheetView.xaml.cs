/*
 * Builds the sheet view from its XAML markup, with InitializeComponent as the only step the
 * constructor takes.
 */
using System.Windows;
using System.Windows.Controls;


namespace VELDEVAN.ResourceManager.Job.Imposition.Views
{
    /// <summary>
    /// Interaction logic for SheetSheetView.xaml
    /// </summary>
    public partial class SheetSheetView :  Controls.UserControl
    {
        public SheetSheetView()
        { 
            InitializeComponent();
        }
    }
}
